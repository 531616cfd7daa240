/*
 * Applies one database upgrade step and then seeds and corrects data, all on the "Default" data
 * store. executePrivate gets the DBMS name from pnuc089 and runs either an Oracle script or a
 * bracket-quoted SQL Server script of ALTER and CREATE statements. Each statement passes through
 * the shared AV13SQL field to S111. It then runs a fixed sequence of subroutines that insert
 * scheduled tasks, commercial models and partner links, and remap a format flag, mostly through
 * numbered cursors of pr_default. Any exception rolls back the data stores and turns the error
 * text into the output description. cleanup then commits and closes connections only when this
 * instance owns its context.
 */
using System;

using System.Collections;


using GeneXus.Application;

using GeneXus.Data;

using GeneXus.Data.ADO;

using GeneXus.Data.NTier;

using GeneXus.Procedure;

using GeneXus.Utils;

using GeneXus.Windows;



namespace GeneXus.Programs {
	/// <summary>
	/// IsMain decides who owns the transaction. Instances that build their own GxContext commit and
	/// close it in cleanup, while instances handed a caller's context leave that to the caller.
	/// </summary>
	public class apupd104 : GXWinProcedure {


		/// <summary>
		/// Runs as a standalone program: strips configuration switches from the arguments, sets up
		/// the runtime wrapper, runs the upgrade and returns 0. Any exception is logged and
		/// rethrown, so no non-zero code is ever returned here.
		/// </summary>
		public static int Main( string[] args ) {

			try

			{

				System.Collections.ArrayList argsArray = new System.Collections.ArrayList();



				for ( int i = 0 ; i < args.Length ; i++ ) {

					string arg = args[i];



					// The literal is backslash plus "config:", which is 8 characters. So
					// "\config:app.config" sets the config file to "app.config", and every other
					// argument keeps its relative order.
					if (arg.StartsWith("\\config:"))

					{

						GeneXus.Configuration.Config.ConfigFileName = arg.Substring( 8);

					}

					else

						argsArray.Add( arg);

				}



				args = (string[])(argsArray.ToArray(typeof(string)));



				java.lang.Class cls = java.lang.Class.FromType( System.Type.GetType( "GeneXus.Programs.apupd104_wrapper"));

				com.genexus.Application.init(cls);



				com.genexus.ModelContext context = new com.genexus.ModelContext( cls);

				// The wrapper becomes realMainProgram while the upgrade itself runs on the
				// separate pgm instance, and both share the same ModelContext.
				GeneXus.Windows.GXJWin wrapper = new apupd104_wrapper( -1, context); 



				apupd104 pgm = new apupd104 (-1, context);



				com.genexus.Application.realMainProgram = wrapper;



				pgm.executeCmdLine( args);



				return 0 ;

			}

			catch (Exception e )

			{

				GXUtil.SaveToEventLog("Design", e);

				throw;

			}

		}



		/// <summary>
		/// Only the first argument is looked at. Because execute takes its parameter as out,
		/// whatever is copied in here is replaced by the error description once the run ends.
		/// </summary>
		public void executeCmdLine( String[] args)

		{



			String aP0_ErrorDsc = new string(' ', 0);



			if ( 0 < args.Length)

			{

				aP0_ErrorDsc = args[0];

			}

			else

			{

				aP0_ErrorDsc = "";

			}



			execute(out aP0_ErrorDsc);



		}



		/// <summary>
		/// Used by Main. It builds a private GxContext and loads its data stores before fetching
		/// "Default", so this instance owns the connection and commits it in cleanup.
		/// </summary>
		public apupd104( int hnd ,

					com.genexus.ModelContext jContext ) : base(hnd,jContext)

		{

			IsMain = true;

			context = new GxContext();

			Data.NTier.DataStoreUtil.LoadDataStores( context);


			context.SetDefaultTheme("Blank");



			dsDefault = this.context.GetDataStore("Default");

		}

		/// <summary>
		/// Same ownership as the Main constructor but without the runtime handle, and executeSubmit
		/// uses it to get an independent worker.
		/// </summary>
		public apupd104()

		{

			context = new GxContext();

			Data.NTier.DataStoreUtil.LoadDataStores( context);


			dsDefault = this.context.GetDataStore("Default");

			IsMain = true;

			context.SetDefaultTheme("Blank");

		}



		/// <summary>
		/// Shares the caller's context and its data stores. Because IsMain is false, cleanup
		/// neither commits nor closes connections, so the caller decides the outcome of the
		/// transaction.
		/// </summary>
		public apupd104( IGxContext context) : base( -1, (com.genexus.ModelContext)null)

		{

			this.context = context;

			this.IsMain = false;

			dsDefault = context.GetDataStore("Default");

		}



		public apupd104( IGxContext context,

					 int hnd ,

					 com.genexus.ModelContext jContext) : base( hnd , jContext)

		{

			this.context = context;

			this.IsMain = false;

			dsDefault = context.GetDataStore("Default");

		}



		public void release()

		{

		}

		/// <summary>
		/// initialize must run before executePrivate, because it builds pr_default and the cursor
		/// buffers. On return the description is whatever pnuc089 reported, or the exception text
		/// combined with it.
		/// </summary>
		public void execute( out string aP0_ErrorDsc )

		{

			AV11ErrorDsc = "" ;

			initialize();

			executePrivate();

			aP0_ErrorDsc=this.AV11ErrorDsc;

		}



		/// <summary>
		/// Same run as execute, but it returns the description instead of using an out parameter.
		/// </summary>
		public String executeUdp( )

		{

			AV11ErrorDsc = "" ;

			initialize();

			executePrivate();

			aP0_ErrorDsc=this.AV11ErrorDsc;

			return AV11ErrorDsc ;

		}

		/// <summary>
		/// Runs the upgrade on a thread-pool worker with its own context copied from this one, and
		/// returns at once. The output is read from this instance, not the worker, before the
		/// worker runs.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )

		{

			apupd104 executeWorker = new apupd104();

			executeWorker.AV11ErrorDsc = "" ;

			executeWorker.context.SetSubmitInitialConfig(context);

			executeWorker.initialize();

			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), executeWorker);

			aP0_ErrorDsc=this.AV11ErrorDsc;

		}

		/// <summary>
		/// Runs on the thread-pool thread with the worker as state. Anything that escapes
		/// executePrivate is logged under "Design" and rethrown on that thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )

		{

			try

			{

				((apupd104)stateInfo).executePrivate();

			}

			catch (Exception e )

			{

				GXUtil.SaveToEventLog("Design", e);

				throw;

			}

		}

		/// <summary>
		/// The order matters. The DDL runs first so that the later cursors find the new tables and
		/// columns, and S141 runs last.
		/// </summary>
		private void executePrivate( )

		{

			try

			{

				// The first out value picks the SQL dialect, and the second becomes the starting
				// error description. If this call throws, the catch still reports its own text.
				new pnuc089( context, remoteHandle, jContext ).execute( out  AV8DBMS, out  AV11ErrorDsc) ;

				// The comparison is exact and case-sensitive. Any value other than "oracle", such
				// as "Oracle" or an empty string, takes the bracket-quoted SQL Server branch.
				if ( StringUtil.StrCmp(AV8DBMS, "oracle") == 0 )

				{

					// On Oracle, adding a column with a DEFAULT fills existing rows with that
					// value. Resetting the default to NULL right after leaves old rows with 0
					// while later inserts get no implicit value.
					AV13SQL = "ALTER TABLE TNUC007Produtos ADD (EmpModComercial NUMERIC(10) DEFAULT 0 )" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE TNUC007Produtos MODIFY EmpModComercial DEFAULT NULL" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					// All four columns are added in one statement with defaults of 1, 1, 1 and 'N'
					// so that existing rows satisfy NOT NULL. The defaults are then cleared one
					// column at a time.
					AV13SQL = "ALTER TABLE GALRORIO ADD (ParAmbienteProducao NUMERIC(1) DEFAULT 1 NOT NULL , ParAmbienteHomologacao NUMERIC(1) DEFAULT 1 NOT NULL , ParAmbienteTesting NUMERIC(1) DEFAULT 1 NOT NULL , ParValidacaoSincOffline VARCHAR2(1) DEFAULT 'N' NOT NULL )" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE GALRORIO MODIFY ParAmbienteProducao DEFAULT NULL" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE GALRORIO MODIFY ParAmbienteHomologacao DEFAULT NULL" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE GALRORIO MODIFY ParAmbienteTesting DEFAULT NULL" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE GALRORIO MODIFY ParValidacaoSincOffline DEFAULT NULL" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE TNUC022 ADD (TarConfQtdIntentos NUMERIC(10) )" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE TNUC007RUTTareasAgendadas ADD (EmpTarQtdIntentos NUMERIC(10) )" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE TNUC021 ADD (NotSequencial NUMERIC(10) , FilEnvIntentos NUMERIC(10) DEFAULT 0 )" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE TNUC021 MODIFY FilEnvIntentos DEFAULT NULL" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					// Only the Oracle branch issues CREATE INDEX statements, four in all. The
					// other branch creates the same tables without secondary indexes.
					AV13SQL = "CREATE INDEX ITNUC22 ON TNUC021 (NotSequencial )" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "CREATE TABLE TNUC030Empresas (WLbCodigo NUMERIC(18) NOT NULL , WLbEmpCodigo NUMERIC(10) NOT NULL , PRIMARY KEY(WLbCodigo, WLbEmpCodigo))" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "CREATE INDEX ITNUC030EMPRESAS1 ON TNUC030Empresas (WLbEmpCodigo )" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					// TRPT002Omisos is keyed on the pair OmiRptRucEmi and OmiRptDtaAssinatura, so
					// each pair can hold only one row.
					AV13SQL = "CREATE TABLE TRPT002Omisos (OmiRptRucEmi CHAR(12) NOT NULL , OmiRptDtaAssinatura DATE NOT NULL , OmiRptErro VARCHAR2(1000) NOT NULL , OmiRptDtaHoraUltimaExecucao DATE NOT NULL , OmiRptIntentos NUMERIC(10) NOT NULL , PRIMARY KEY(OmiRptRucEmi, OmiRptDtaAssinatura))" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "CREATE TABLE TNUC035Modelos (SocSequencial NUMERIC(10) NOT NULL , ModComSequencial NUMERIC(10) NOT NULL , PRIMARY KEY(SocSequencial, ModComSequencial))" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "CREATE INDEX ITNUC035MODELOS1 ON TNUC035Modelos (ModComSequencial )" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "CREATE TABLE TNUC035 (SocSequencial NUMERIC(10) NOT NULL , SocClaveSocio VARCHAR2(40) NOT NULL , SocRUC VARCHAR2(20) NOT NULL , SocRazaoSocial VARCHAR2(150) NOT NULL , SocEmail VARCHAR2(80) , SocAtivo VARCHAR2(1) NOT NULL , PRIMARY KEY(SocSequencial))" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "CREATE TABLE TNUC036 (ModComSequencial NUMERIC(10) NOT NULL , ModComNome VARCHAR2(40) NOT NULL , ModComDescricao VARCHAR2(500) , ModComSigla CHAR(3) NOT NULL , ModComAtivo VARCHAR2(1) NOT NULL , PRIMARY KEY(ModComSequencial))" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "CREATE TABLE TCFE006 (CFESequencial NUMERIC(10) NOT NULL , CFEDataHoraImportacao DATE NOT NULL , EmpCodigo NUMERIC(10) NOT NULL , CFEtipo NUMERIC(3) NOT NULL , CFESerie VARCHAR2(2) NOT NULL , CFENumero NUMERIC(7) NOT NULL , CFEXMLBase64 CLOB NOT NULL , PRIMARY KEY(CFESequencial))" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "CREATE INDEX ITCFE7 ON TCFE006 (EmpCodigo ,CFEtipo ,CFESerie ,CFENumero )" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

				}

				else

				{

					// SQL Server pattern: a named DEFAULT constraint fills existing rows during
					// the ADD. Dropping that constraint by name right after removes the default
					// for later inserts, so the name in both statements must match.
					AV13SQL = "ALTER TABLE [GALRORIO] ADD [ParValidacaoSincOffline] varchar(1) NOT NULL CONSTRAINT ParValidacaoSincOfflineGALRORIO_DEFAULT DEFAULT 'N'" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParValidacaoSincOfflineGALRORIO_DEFAULT" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "CREATE TABLE [TCFE006] ([CFESequencial] decimal( 10) NOT NULL , [CFEDataHoraImportacao] datetime NOT NULL , [EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEXMLBase64] varchar(MAX) NOT NULL , PRIMARY KEY([CFESequencial]))" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE [TNUC022] ADD [TarConfQtdIntentos] decimal( 10) NULL" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE [TNUC007RUTTareasAgendadas] ADD [EmpTarQtdIntentos] decimal( 10) NULL" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					// WITH VALUES is needed because the column is nullable. Without it SQL Server
					// would leave existing rows NULL instead of 0.
					AV13SQL = "ALTER TABLE [TNUC021] ADD [FilEnvIntentos] decimal( 10) NULL CONSTRAINT FilEnvIntentosTNUC021_DEFAULT DEFAULT 0 WITH VALUES" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE [TNUC021] DROP CONSTRAINT FilEnvIntentosTNUC021_DEFAULT" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE [TNUC021] ADD [NotSequencial] decimal( 10) NULL" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "CREATE TABLE [TNUC036] ([ModComSequencial] decimal( 10) NOT NULL , [ModComNome] varchar(40) NOT NULL , [ModComDescricao] varchar(500) NULL , [ModComSigla] char(3) NOT NULL , [ModComAtivo] varchar(1) NOT NULL , PRIMARY KEY([ModComSequencial]))" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "CREATE TABLE [TNUC035] ([SocSequencial] decimal( 10) NOT NULL , [SocClaveSocio] varchar(40) NOT NULL , [SocRUC] VARCHAR(20) NOT NULL , [SocRazaoSocial] varchar(150) NOT NULL , [SocEmail] varchar(80) NULL , [SocAtivo] varchar(1) NOT NULL , PRIMARY KEY([SocSequencial]))" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "CREATE TABLE [TNUC035Modelos] ([SocSequencial] decimal( 10) NOT NULL , [ModComSequencial] decimal( 10) NOT NULL , PRIMARY KEY([SocSequencial], [ModComSequencial]))" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE [TNUC007Produtos] ADD [EmpModComercial] decimal( 10) NULL CONSTRAINT EmpModComercialTNUC007Produtos_DEFAULT DEFAULT 0 WITH VALUES" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE [TNUC007Produtos] DROP CONSTRAINT EmpModComercialTNUC007Produtos_DEFAULT" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "CREATE TABLE [TRPT002Omisos] ([OmiRptRucEmi] char(12) NOT NULL , [OmiRptDtaAssinatura] datetime NOT NULL , [OmiRptErro] varchar(1000) NOT NULL , [OmiRptDtaHoraUltimaExecucao] datetime NOT NULL , [OmiRptIntentos] decimal( 10) NOT NULL , PRIMARY KEY([OmiRptRucEmi], [OmiRptDtaAssinatura]))" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					// The three columns are NOT NULL, so their defaults fill existing rows even
					// without WITH VALUES. Each named constraint is dropped separately in the next
					// three statements.
					AV13SQL = "ALTER TABLE [GALRORIO] ADD [ParAmbienteProducao] BIT NOT NULL CONSTRAINT ParAmbienteProducaoGALRORIO_DEFAULT DEFAULT convert(int, 1), [ParAmbienteHomologacao] BIT NOT NULL CONSTRAINT ParAmbienteHomologacaoGALRORIO_DEFAULT DEFAULT convert(int, 1), [ParAmbienteTesting] BIT NOT NULL CONSTRAINT ParAmbienteTestingGALRORIO_DEFAULT DEFAULT convert(int, 1)" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParAmbienteProducaoGALRORIO_DEFAULT" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParAmbienteHomologacaoGALRORIO_DEFAULT" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParAmbienteTestingGALRORIO_DEFAULT" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

					AV13SQL = "CREATE TABLE [TNUC030Empresas] ([WLbCodigo] decimal( 18) NOT NULL , [WLbEmpCodigo] decimal( 10) NOT NULL , PRIMARY KEY([WLbCodigo], [WLbEmpCodigo]))" ;

					/* Execute user subroutine: S111 */

					S111 ();

					if (returnInSub) { this.cleanup(); return; }

				}

				/* Execute user subroutine: S121 */

				S121 ();

				// S121 runs after TNUC007RUTTareasAgendadas gains its new column and before S141
				// inserts type 19 rows into that same table.
				if (returnInSub) { this.cleanup(); return; }

				/* Execute user subroutine: S161 */

				S161 ();

				if (returnInSub) { this.cleanup(); return; }

				/* Execute user subroutine: S171 */

				S171 ();

				if (returnInSub) { this.cleanup(); return; }

				// The three commercial models and pnuc293 (the provider's partner list) run only on
				// a cloud installation: pnuc278 is pnuc324 under another name, the cloud check that
				// apupd109 calls in the same form.
				if ( new pnuc324(context).executeUdp( ) )

				{

					/* Execute user subroutine: S181 */

					S181 ();

					if (returnInSub) { this.cleanup(); return; }

					/* Execute user subroutine: S191 */

					S191 ();

					if (returnInSub) { this.cleanup(); return; }

				}

				/* Execute user subroutine: S201 */

				S201 ();

				// S201 runs whether or not the model rows were inserted just before, and it uses
				// the last row its cursor returns.
				if (returnInSub) { this.cleanup(); return; }

				/* Execute user subroutine: S211 */

				S211 ();

				if (returnInSub) { this.cleanup(); return; }

				/* Execute user subroutine: S221 */

				S221 ();

				if (returnInSub) { this.cleanup(); return; }

				/* Execute user subroutine: S251 */

				S251 ();

				if (returnInSub) { this.cleanup(); return; }

				/* Execute user subroutine: S141 */

				S141 ();

				// S141 runs last, after S171, S201 and S211 have run their cursors against TNUC022
				// and the other tables.
				if (returnInSub) { this.cleanup(); return; }

			}

			catch (Exception e)

			{

				// The rollback happens before cleanup's commit, so the commit doesn't persist the
				// failed work. On Oracle, DDL commits implicitly, so statements already run there
				// are not undone.
				context.RollbackDataStores("PUPD104");

				AV10ErrorCode = 101;

				AV9ErroDsc = e.ToString();

				// With an exception text "X" and an empty description from pnuc089, the result is
				// "X - [  ]". e.ToString() also carries the exception type and stack trace.
				AV11ErrorDsc = AV9ErroDsc + " - [ " + AV11ErrorDsc + " ]";

			}

			// This is reached on both success and failure. cleanup ends with exitApplication.
			this.cleanup();

		}



		/// <summary>
		/// Runs the pending statement in AV13SQL once and then clears it, so a blank or
		/// whitespace-only value is a no-op. A failing statement throws out of here and stops every
		/// later step through executePrivate's catch.
		/// </summary>
		protected void S111( )

		{

			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV13SQL)) ) )

			{

				cmdBuffer=" " + AV13SQL;

				// A new command is built for each statement and dropped right after execution, so
				// no prepared statement stays open between calls.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null)  ;

				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;

				RGZ.ExecuteStmt();

				RGZ.Drop();

				AV13SQL = "" ;

			}

		}



		/// <summary>
		/// Cursor 0 yields one EmpRuc per row. For each one, S132 adds the missing scheduled task
		/// types, and an early exit closes the cursor before returning.
		/// </summary>
		protected void S121( )

		{

			/* Using cursor P00QN2 */

			pr_default.execute(0);

			while ( (pr_default.getStatus(0) != 101) )

			{

				A156EmpRuc = P00QN2_A156EmpRuc[0];

				AV14EmpRuc = A156EmpRuc;

				/* Execute user subroutine: S132 */

				S132 ();

				if ( returnInSub )

				{

					pr_default.close(0);

					returnInSub = true;

					return;

				}

				pr_default.readNext(0);

			}

			pr_default.close(0);

		}



		/// <summary>
		/// The task-type domain collection is 1-based, so the index runs from 1 to Count inclusive.
		/// Types 16, 17 and 18 are skipped. For values {1, 16, 19}, types 1 and 19 are checked and
		/// 16 is not.
		/// </summary>
		protected void S132( )

		{

			AV33GXV2 = 1;

			AV32GXV1 = gxdomaintipotarefa.getValues( );

			while ( AV33GXV2 <= AV32GXV1.Count )

			{

				AV15TipoTarefa = (short)(AV32GXV1.GetNumeric(AV33GXV2));

				if ( ( AV15TipoTarefa != 16 ) && ( AV15TipoTarefa != 17 ) && ( AV15TipoTarefa != 18 ) )

				{

					AV16isExisteTarefa = false;

					/* Using cursor P00QN3 */

					pr_default.execute(1, new Object[] {AV14EmpRuc, AV15TipoTarefa});

					// Only existence matters, so the loop stops at the first matching row. An
					// empty cursor leaves AV16isExisteTarefa false and leads to an insert.
					while ( (pr_default.getStatus(1) != 101) )

					{

						A1364EmpTarTipo = P00QN3_A1364EmpTarTipo[0];

						A156EmpRuc = P00QN3_A156EmpRuc[0];

						AV16isExisteTarefa = true;

						/* Exit For each command. Update data (if necessary), close cursors & exit. */

						if (true) break;

						pr_default.readNext(1);

					}

					pr_default.close(1);

					if ( ! ( AV16isExisteTarefa ) )

					{

						// New rows get status "A" and the MinValue start date. The null flag ends
						// as true and is passed next to that date to the insert cursor.
						A156EmpRuc = AV14EmpRuc;

						A1364EmpTarTipo = AV15TipoTarefa;

						A1365EmpTarStatus = "A";

						A1559EmpTarDataInicio = DateTime.MinValue;

						n1559EmpTarDataInicio = false;

						n1559EmpTarDataInicio = true;

						/* Using cursor P00QN4 */

						pr_default.execute(2, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1559EmpTarDataInicio, A1559EmpTarDataInicio});

						pr_default.close(2);

						dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");

						// A status of 1 from the insert cursor sets Gx_err and the no-update
						// message, but the loop continues with the next type either way.
						if ( (pr_default.getStatus(2) == 1) )

						{

							context.Gx_err = 1;

							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));

						}

						else

						{

							context.Gx_err = 0;

							Gx_emsg = "";

						}

					}

				}

				AV33GXV2 = (int)(AV33GXV2+1);

			}

		}



		/// <summary>
		/// Inserts one TNUC022 row of type 19, active "A", interval 1440, execution type 2 and
		/// company 0. Its start is today at 20:00:00 local time. It then adds a type 19 task for
		/// each row of cursor 4.
		/// </summary>
		protected void S141( )

		{

			AV17TarHra = DateTimeUtil.Now( context);

			// Only the date part of now is kept. Run on any day, the start becomes that same day
			// at 20:00:00, even if that time has already passed.
			AV18TarHra03 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV17TarHra)), (short)(DateTimeUtil.Month( AV17TarHra)), (short)(DateTimeUtil.Day( AV17TarHra)), 20, 0, 0);

			A859TarEmpCodigo = 0;

			A860TarTipo = 19;

			A861TarAtiva = "A";

			A862TarIntervalo = 1440;

			A868TarIniciarEm = AV18TarHra03;

			A1357TarTipExecucao = 2;

			/* Using cursor P00QN5 */

			pr_default.execute(3, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao});

			pr_default.close(3);

			dsDefault.SmartCacheProvider.SetUpdated("TNUC022");

			if ( (pr_default.getStatus(3) == 1) )

			{

				context.Gx_err = 1;

				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));

			}

			else

			{

				context.Gx_err = 0;

				Gx_emsg = "";

			}

			AV15TipoTarefa = 19;

			/* Using cursor P00QN6 */

			pr_default.execute(4);

			while ( (pr_default.getStatus(4) != 101) )

			{

				A1EmpCodigo = P00QN6_A1EmpCodigo[0];

				A451EmpAmbiente = P00QN6_A451EmpAmbiente[0];

				A156EmpRuc = P00QN6_A156EmpRuc[0];

				A169ProCodigo = P00QN6_A169ProCodigo[0];

				A156EmpRuc = P00QN6_A156EmpRuc[0];

				// An EmpAmbiente of 3 gives an active task, "A", and any other value, such as 1,
				// gives an inactive one, "I".
				if ( A451EmpAmbiente == 3 )

				{

					AV27AtivoInativo = "A";

				}

				else

				{

					AV27AtivoInativo = "I";

				}

				AV14EmpRuc = A156EmpRuc;

				/* Execute user subroutine: S156 */

				S156 ();

				if ( returnInSub )

				{

					pr_default.close(4);

					returnInSub = true;

					return;

				}

				pr_default.readNext(4);

			}

			pr_default.close(4);

		}



		/// <summary>
		/// Reads AV14EmpRuc, AV15TipoTarefa and AV27AtivoInativo set by its caller, so S141 must
		/// set all three first. Unlike S132, it inserts without checking whether the row already
		/// exists.
		/// </summary>
		protected void S156( )

		{

			A156EmpRuc = AV14EmpRuc;

			A1364EmpTarTipo = AV15TipoTarefa;

			A1365EmpTarStatus = AV27AtivoInativo;

			A1559EmpTarDataInicio = DateTime.MinValue;

			n1559EmpTarDataInicio = false;

			n1559EmpTarDataInicio = true;

			/* Using cursor P00QN7 */

			pr_default.execute(5, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1559EmpTarDataInicio, A1559EmpTarDataInicio});

			pr_default.close(5);

			dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");

			if ( (pr_default.getStatus(5) == 1) )

			{

				context.Gx_err = 1;

				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));

			}

			else

			{

				context.Gx_err = 0;

				Gx_emsg = "";

			}

		}



		/// <summary>
		/// Inserts one inactive TNUC022 row of type 18 that starts today at 03:00:00. It has the
		/// same interval, execution type and company 0 as the type 19 row in S141.
		/// </summary>
		protected void S161( )

		{

			AV17TarHra = DateTimeUtil.Now( context);

			AV18TarHra03 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV17TarHra)), (short)(DateTimeUtil.Month( AV17TarHra)), (short)(DateTimeUtil.Day( AV17TarHra)), 3, 0, 0);

			A859TarEmpCodigo = 0;

			A860TarTipo = 18;

			A861TarAtiva = "I";

			A862TarIntervalo = 1440;

			A868TarIniciarEm = AV18TarHra03;

			A1357TarTipExecucao = 2;

			/* Using cursor P00QN8 */

			pr_default.execute(6, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao});

			pr_default.close(6);

			dsDefault.SmartCacheProvider.SetUpdated("TNUC022");

			if ( (pr_default.getStatus(6) == 1) )

			{

				context.Gx_err = 1;

				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));

			}

			else

			{

				context.Gx_err = 0;

				Gx_emsg = "";

			}

		}



		/// <summary>
		/// Runs four parameterless cursors, 7 to 10, that return no rows. It marks TNUC022 and
		/// TNUC007RUTTareasAgendadas as updated so the smart cache does not serve stale data.
		/// </summary>
		protected void S171( )

		{

			/* Using cursor P00QN9 */

			pr_default.execute(7);

			pr_default.close(7);

			dsDefault.SmartCacheProvider.SetUpdated("TNUC022");

			/* Using cursor P00QN10 */

			dsDefault.SmartCacheProvider.SetUpdated("TNUC022");

			pr_default.execute(8);

			pr_default.close(8);

			dsDefault.SmartCacheProvider.SetUpdated("TNUC022");

			/* Using cursor P00QN11 */

			dsDefault.SmartCacheProvider.SetUpdated("TNUC022");

			pr_default.execute(9);

			pr_default.close(9);

			dsDefault.SmartCacheProvider.SetUpdated("TNUC022");

			/* Using cursor P00QN12 */

			dsDefault.SmartCacheProvider.SetUpdated("TNUC022");

			pr_default.execute(10);

			pr_default.close(10);

			dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");

			dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");

		}



		/// <summary>
		/// Runs only when pnuc324's executeUdp returns true. It inserts three TNUC036 rows with the
		/// codes LIC, TAR and TRF, and each takes a fresh sequence value from pnuc095 for
		/// "TNUC036".
		/// </summary>
		protected void S181( )

		{

			GXt_int1 = A1568ModComSequencial;

			// GXt_int1 acts as a temporary for the out parameter. Its incoming value from
			// A1568ModComSequencial is overwritten by the generated sequence.
			new pnuc095(context, remoteHandle, jContext ).execute( "TNUC036", "", out  GXt_int1) ;

			A1568ModComSequencial = GXt_int1;

			A1569ModComNome = "Licenciamiento";

			// The description comes from the commercial-model domain for the code, and the cleared
			// null flag marks it as present in the insert.
			A1570ModComDescricao = gxdomainmodelocomercial.getDescription(context,(String)"LIC");

			n1570ModComDescricao = false;

			A1571ModComSigla = "LIC";

			A1572ModComAtivo = "A";

			/* Using cursor P00QN13 */

			pr_default.execute(11, new Object[] {A1568ModComSequencial, A1569ModComNome, n1570ModComDescricao, A1570ModComDescricao, A1571ModComSigla, A1572ModComAtivo});

			pr_default.close(11);

			dsDefault.SmartCacheProvider.SetUpdated("TNUC036");

			if ( (pr_default.getStatus(11) == 1) )

			{

				context.Gx_err = 1;

				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));

			}

			else

			{

				context.Gx_err = 0;

				Gx_emsg = "";

			}

			GXt_int1 = A1568ModComSequencial;

			new pnuc095(context, remoteHandle, jContext ).execute( "TNUC036", "", out  GXt_int1) ;

			A1568ModComSequencial = GXt_int1;

			A1569ModComNome = "Tarifado";

			A1570ModComDescricao = gxdomainmodelocomercial.getDescription(context,(String)"TAR");

			n1570ModComDescricao = false;

			A1571ModComSigla = "TAR";

			A1572ModComAtivo = "A";

			/* Using cursor P00QN14 */

			pr_default.execute(12, new Object[] {A1568ModComSequencial, A1569ModComNome, n1570ModComDescricao, A1570ModComDescricao, A1571ModComSigla, A1572ModComAtivo});

			pr_default.close(12);

			dsDefault.SmartCacheProvider.SetUpdated("TNUC036");

			if ( (pr_default.getStatus(12) == 1) )

			{

				context.Gx_err = 1;

				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));

			}

			else

			{

				context.Gx_err = 0;

				Gx_emsg = "";

			}

			GXt_int1 = A1568ModComSequencial;

			new pnuc095(context, remoteHandle, jContext ).execute( "TNUC036", "", out  GXt_int1) ;

			A1568ModComSequencial = GXt_int1;

			A1569ModComNome = "Tarifado Franquicia";

			A1570ModComDescricao = gxdomainmodelocomercial.getDescription(context,(String)"TRF");

			n1570ModComDescricao = false;

			A1571ModComSigla = "TRF";

			A1572ModComAtivo = "A";

			/* Using cursor P00QN15 */

			pr_default.execute(13, new Object[] {A1568ModComSequencial, A1569ModComNome, n1570ModComDescricao, A1570ModComDescricao, A1571ModComSigla, A1572ModComAtivo});

			pr_default.close(13);

			dsDefault.SmartCacheProvider.SetUpdated("TNUC036");

			if ( (pr_default.getStatus(13) == 1) )

			{

				context.Gx_err = 1;

				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));

			}

			else

			{

				context.Gx_err = 0;

				Gx_emsg = "";

			}

		}



		/// <summary>
		/// Runs under the same pnuc324 condition as S181, after the three models are inserted.
		/// </summary>
		protected void S191( )

		{

			new pnuc293(context, remoteHandle, jContext ).execute( ) ;

		}



		/// <summary>
		/// Keeps the sequence from the last row of cursor 14. If the cursor is empty,
		/// AV20ModComSequencial keeps its prior value, which is 0 on a fresh instance. Cursor 15
		/// then updates TNUC007Produtos with that value.
		/// </summary>
		protected void S201( )

		{

			/* Using cursor P00QN16 */

			pr_default.execute(14);

			while ( (pr_default.getStatus(14) != 101) )

			{

				A1571ModComSigla = P00QN16_A1571ModComSigla[0];

				A1568ModComSequencial = P00QN16_A1568ModComSequencial[0];

				AV20ModComSequencial = A1568ModComSequencial;

				pr_default.readNext(14);

			}

			pr_default.close(14);

			/* Using cursor P00QN17 */

			pr_default.execute(15, new Object[] {n1580EmpModComercial, AV20ModComSequencial});

			pr_default.close(15);

			dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos");

			dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos");

		}



		protected void S211( )

		{

			/* Using cursor P00QN18 */

			pr_default.execute(16);

			pr_default.close(16);

			dsDefault.SmartCacheProvider.SetUpdated("TNUC022");

			dsDefault.SmartCacheProvider.SetUpdated("TNUC022");

		}



		/// <summary>
		/// Caches every partner key from cursor 17 in memory first. Then, for each company row from
		/// cursor 18, it looks up the matching key and links the two in TNUC030Empresas.
		/// </summary>
		protected void S221( )

		{

			/* Using cursor P00QN19 */

			pr_default.execute(17);

			while ( (pr_default.getStatus(17) != 101) )

			{

				A1409WLbCodigo = P00QN19_A1409WLbCodigo[0];

				A1410WLbChaveParceiro = P00QN19_A1410WLbChaveParceiro[0];

				AV22WL = new SdtSDT_WLPK_PUPD104_WL(context);

				AV22WL.gxTpr_Codigowl = A1409WLbCodigo;

				// Keys are trimmed when cached and trimmed on the company side too, so that the
				// exact comparison in S2320 ignores surrounding spaces.
				AV22WL.gxTpr_Pkwl = StringUtil.Trim( A1410WLbChaveParceiro);

				AV21SDT_WLPK_PUPD104.Add(AV22WL, 0);

				pr_default.readNext(17);

			}

			pr_default.close(17);

			/* Using cursor P00QN20 */

			pr_default.execute(18);

			while ( (pr_default.getStatus(18) != 101) )

			{

				A1438EmpWLAtivo = P00QN20_A1438EmpWLAtivo[0];

				n1438EmpWLAtivo = P00QN20_n1438EmpWLAtivo[0];

				A508EmpChaveParceiro = P00QN20_A508EmpChaveParceiro[0];

				A1EmpCodigo = P00QN20_A1EmpCodigo[0];

				A169ProCodigo = P00QN20_A169ProCodigo[0];

				AV23EmpChaveParceiro = A508EmpChaveParceiro;

				// The regex removes every tab before trimming, so a stored key "AB\t " compares as
				// "AB".
				AV23EmpChaveParceiro = GxRegex.Replace(AV23EmpChaveParceiro, "\\t", "");

				AV23EmpChaveParceiro = StringUtil.Trim( AV23EmpChaveParceiro);

				AV25EmpCodigo = A1EmpCodigo;

				/* Execute user subroutine: S2320 */

				S2320 ();

				if ( returnInSub )

				{

					pr_default.close(18);

					returnInSub = true;

					return;

				}

				/* Execute user subroutine: S2420 */

				S2420 ();

				if ( returnInSub )

				{

					pr_default.close(18);

					returnInSub = true;

					return;

				}

				pr_default.readNext(18);

			}

			pr_default.close(18);

		}



		/// <summary>
		/// Linear search that stops at the first entry whose key equals the cleaned company key. No
		/// match leaves AV24WLbCodigo at 0, and S2420 treats that as nothing to link.
		/// </summary>
		protected void S2320( )

		{

			AV24WLbCodigo = 0;

			AV45GXV3 = 1;

			while ( AV45GXV3 <= AV21SDT_WLPK_PUPD104.Count )

			{

				AV22WL = (SdtSDT_WLPK_PUPD104_WL)AV21SDT_WLPK_PUPD104.Item(AV45GXV3);

				if ( StringUtil.StrCmp(AV23EmpChaveParceiro, AV22WL.gxTpr_Pkwl) == 0 )

				{

					AV24WLbCodigo = AV22WL.gxTpr_Codigowl;

					/* Exit For each command. Update data (if necessary), close cursors & exit. */

					if (true) break;

				}

				AV45GXV3 = (int)(AV45GXV3+1);

			}

		}



		/// <summary>
		/// Zero means no match. A cached entry whose code is really 0 therefore produces no link
		/// row either.
		/// </summary>
		protected void S2420( )

		{

			if ( 0 != AV24WLbCodigo )

			{

				A1409WLbCodigo = AV24WLbCodigo;

				A1590WLbEmpCodigo = AV25EmpCodigo;

				/* Using cursor P00QN21 */

				pr_default.execute(19, new Object[] {A1409WLbCodigo, A1590WLbEmpCodigo});

				pr_default.close(19);

				dsDefault.SmartCacheProvider.SetUpdated("TNUC030Empresas");

				if ( (pr_default.getStatus(19) == 1) )

				{

					context.Gx_err = 1;

					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));

				}

				else

				{

					context.Gx_err = 0;

					Gx_emsg = "";

				}

			}

		}



		/// <summary>
		/// Rewrites EmpImpNvoFormato for every row of cursor 20. "S" becomes "2", and any other
		/// value, including "" or "N", becomes "1". Each row is written back through cursor 21
		/// keyed by EmpCodigo.
		/// </summary>
		protected void S251( )

		{

			/* Using cursor P00QN22 */

			pr_default.execute(20);

			while ( (pr_default.getStatus(20) != 101) )

			{

				A1171EmpImpNvoFormato = P00QN22_A1171EmpImpNvoFormato[0];

				A1EmpCodigo = P00QN22_A1EmpCodigo[0];

				if ( StringUtil.StrCmp(A1171EmpImpNvoFormato, "S") == 0 )

				{

					A1171EmpImpNvoFormato = "2";

				}

				else

				{

					A1171EmpImpNvoFormato = "1";

				}

				/* Using cursor P00QN23 */

				pr_default.execute(21, new Object[] {A1171EmpImpNvoFormato, A1EmpCodigo});

				pr_default.close(21);

				dsDefault.SmartCacheProvider.SetUpdated("TNUC007");

				pr_default.readNext(20);

			}

			pr_default.close(20);

		}



		public override int getOutputType( )

		{

			return GxReportUtils.OUTPUT_RVIEWER_DLL;

		}



		/// <summary>
		/// Always reached at the end of executePrivate. Only an owning instance commits "PUPD104"
		/// and closes connections, and exitApplication runs in both cases.
		/// </summary>
		public override void cleanup( )

		{

			this.CloseOpenCursors();

			if ( IsMain )

			{

				context.CommitDataStores("PUPD104");

				context.CloseConnections();

			}

			this.exitApplication();

		}



		protected void CloseOpenCursors()

		{

		}



		/// <summary>
		/// Must run before executePrivate. It resets the working fields and builds pr_default,
		/// where entry n holds the result buffers that cursor n fills in element 0 for each row
		/// read.
		/// </summary>
		public override void initialize( )

		{

			AV8DBMS = "";

			AV13SQL = "";

			AV9ErroDsc = "";

			cmdBuffer = "";

			scmdbuf = "";

			P00QN2_A156EmpRuc = new string[] {""} ;

			A156EmpRuc = "";

			AV14EmpRuc = "";

			AV32GXV1 = new GxSimpleCollection();

			P00QN3_A1364EmpTarTipo = new short[1] ;

			P00QN3_A156EmpRuc = new string[] {""} ;

			A1365EmpTarStatus = "";

			A1559EmpTarDataInicio = (DateTime)(DateTime.MinValue);

			Gx_emsg = "";

			AV17TarHra = (DateTime)(DateTime.MinValue);

			AV18TarHra03 = (DateTime)(DateTime.MinValue);

			A861TarAtiva = "";

			A868TarIniciarEm = (DateTime)(DateTime.MinValue);

			P00QN6_A1EmpCodigo = new long[1] ;

			P00QN6_A451EmpAmbiente = new short[1] ;

			P00QN6_A156EmpRuc = new string[] {""} ;

			P00QN6_A169ProCodigo = new long[1] ;

			AV27AtivoInativo = "";

			A1569ModComNome = "";

			A1570ModComDescricao = "";

			A1571ModComSigla = "";

			A1572ModComAtivo = "";

			P00QN16_A1571ModComSigla = new string[] {""} ;

			P00QN16_A1568ModComSequencial = new long[1] ;

			P00QN19_A1409WLbCodigo = new long[1] ;

			P00QN19_A1410WLbChaveParceiro = new string[] {""} ;

			A1410WLbChaveParceiro = "";

			AV22WL = new SdtSDT_WLPK_PUPD104_WL(context);

			AV21SDT_WLPK_PUPD104 = new GxObjectCollection( context, "SDT_WLPK_PUPD104.WL", "KB_DorraViaUY", "SdtSDT_WLPK_PUPD104_WL", "GeneXus.Programs");

			P00QN20_A1438EmpWLAtivo = new string[] {""} ;

			P00QN20_n1438EmpWLAtivo = new bool[] {false} ;

			P00QN20_A508EmpChaveParceiro = new string[] {""} ;

			P00QN20_A1EmpCodigo = new long[1] ;

			P00QN20_A169ProCodigo = new long[1] ;

			A1438EmpWLAtivo = "";

			A508EmpChaveParceiro = "";

			AV23EmpChaveParceiro = "";

			P00QN22_A1171EmpImpNvoFormato = new string[] {""} ;

			P00QN22_A1EmpCodigo = new long[1] ;

			A1171EmpImpNvoFormato = "";

			// The 22 entries match cursor indices 0 to 21. Empty entries belong to cursors that
			// return no rows, and inserting or removing one shifts every later index.
			pr_default = new DataStoreProvider(context, new apupd104__default(),

				new Object[][] {

					new Object[] {

					P00QN2_A156EmpRuc

					}

					,new Object[] {

					P00QN3_A1364EmpTarTipo, P00QN3_A156EmpRuc

					}

					,new Object[] {

					}

					,new Object[] {

					}

					,new Object[] {

					P00QN6_A1EmpCodigo, P00QN6_A451EmpAmbiente, P00QN6_A156EmpRuc, P00QN6_A169ProCodigo

					}

					,new Object[] {

					}

					,new Object[] {

					}

					,new Object[] {

					}

					,new Object[] {

					}

					,new Object[] {

					}

					,new Object[] {

					}

					,new Object[] {

					}

					,new Object[] {

					}

					,new Object[] {

					}

					,new Object[] {

					P00QN16_A1571ModComSigla, P00QN16_A1568ModComSequencial

					}

					,new Object[] {

					}

					,new Object[] {

					}

					,new Object[] {

					P00QN19_A1409WLbCodigo, P00QN19_A1410WLbChaveParceiro

					}

					,new Object[] {

					P00QN20_A1438EmpWLAtivo, P00QN20_n1438EmpWLAtivo, P00QN20_A508EmpChaveParceiro, P00QN20_A1EmpCodigo, P00QN20_A169ProCodigo

					}

					,new Object[] {

					}

					,new Object[] {

					P00QN22_A1171EmpImpNvoFormato, P00QN22_A1EmpCodigo

					}

					,new Object[] {

					}

				}

			);

			context.Gx_err = 0;

		}



		private short AV10ErrorCode ;

		private short AV15TipoTarefa ;

		private short A1364EmpTarTipo ;

		private short A860TarTipo ;

		private short A1357TarTipExecucao ;

		private short A451EmpAmbiente ;

		private int AV33GXV2 ;

		private int GX_INS185 ;

		private int GX_INS99 ;

		private int GX_INS201 ;

		private int AV45GXV3 ;

		private int GX_INS207 ;

		private String cmdBuffer ;

		private String scmdbuf ;

		private DateTime A1559EmpTarDataInicio ;

		private DateTime AV17TarHra ;

		private DateTime AV18TarHra03 ;

		private DateTime A868TarIniciarEm ;

		/// <summary>
		/// Checked after every subroutine call. When true, the run ends through cleanup, and loops
		/// close their open cursor before returning.
		/// </summary>
		private bool returnInSub ;

		private bool AV16isExisteTarefa ;

		private bool n1559EmpTarDataInicio ;

		private bool n1570ModComDescricao ;

		private bool n1580EmpModComercial ;

		private bool n1438EmpWLAtivo ;

		/// <summary>
		/// The pending statement for S111, which clears it after running so each statement executes
		/// once.
		/// </summary>
		private String AV13SQL ;

		private String A156EmpRuc ;

		private String AV14EmpRuc ;

		private String Gx_emsg ;

		private String A1571ModComSigla ;

		private String aP0_ErrorDsc ;

		private String AV11ErrorDsc ;

		private String AV8DBMS ;

		private String AV9ErroDsc ;

		private String A1365EmpTarStatus ;

		private String A861TarAtiva ;

		private String AV27AtivoInativo ;

		private String A1569ModComNome ;

		private String A1570ModComDescricao ;

		private String A1572ModComAtivo ;

		private String A1410WLbChaveParceiro ;

		private String A1438EmpWLAtivo ;

		private String A508EmpChaveParceiro ;

		private String AV23EmpChaveParceiro ;

		private String A1171EmpImpNvoFormato ;

		private long A859TarEmpCodigo ;

		private long A862TarIntervalo ;

		private long A1EmpCodigo ;

		private long A169ProCodigo ;

		private long A1568ModComSequencial ;

		private long GXt_int1 ;

		private long AV20ModComSequencial ;

		private long A1580EmpModComercial ;

		private long A1409WLbCodigo ;

		private long AV25EmpCodigo ;

		private long AV24WLbCodigo ;

		private long A1590WLbEmpCodigo ;

		private IGxDataStore dsDefault ;

		private GeneXus.Data.ADO.GxCommand RGZ ;

		private IDataStoreProvider pr_default ;

		private String[] P00QN2_A156EmpRuc ;

		private short[] P00QN3_A1364EmpTarTipo ;

		private String[] P00QN3_A156EmpRuc ;

		private long[] P00QN6_A1EmpCodigo ;

		private short[] P00QN6_A451EmpAmbiente ;

		private String[] P00QN6_A156EmpRuc ;

		private long[] P00QN6_A169ProCodigo ;

		private String[] P00QN16_A1571ModComSigla ;

		private long[] P00QN16_A1568ModComSequencial ;

		private long[] P00QN19_A1409WLbCodigo ;

		private String[] P00QN19_A1410WLbChaveParceiro ;

		private String[] P00QN20_A1438EmpWLAtivo ;

		private bool[] P00QN20_n1438EmpWLAtivo ;

		private String[] P00QN20_A508EmpChaveParceiro ;

		private long[] P00QN20_A1EmpCodigo ;

		private long[] P00QN20_A169ProCodigo ;

		private String[] P00QN22_A1171EmpImpNvoFormato ;

		private long[] P00QN22_A1EmpCodigo ;

		/// <summary>
		/// Holds the task-type domain values read as numbers, one entry per type that S132 checks.
		/// </summary>
		[ObjectCollection(ItemType=typeof( double ))]
		private IGxCollection AV32GXV1 ;

		/// <summary>
		/// Holds partner code and trimmed key pairs built by S221 from cursor 17, searched in order
		/// by S2320.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtSDT_WLPK_PUPD104_WL ))]
		private IGxCollection AV21SDT_WLPK_PUPD104 ;

		private SdtSDT_WLPK_PUPD104_WL AV22WL ;

	}

}
