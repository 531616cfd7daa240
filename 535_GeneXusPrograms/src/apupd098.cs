/*
 * Runs a one-off schema and data update against the default data store, either from the command
 * line or called with a caller's context. executePrivate asks pnuc089 for the DBMS name and runs
 * an Oracle or a bracket-quoted DDL script through S111. It then runs S121, S171, S131 and S141 in
 * that order. Those steps write rows through the numbered statements of pr_default, which
 * initialize must build first. Any exception rolls back the data stores and prefixes the exception
 * text to the returned error description. cleanup commits only when this instance owns its context
 * (IsMain).
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Windows;
using System.Threading;
namespace GeneXus.Programs {
	public class apupd098 : GXWinProcedure
	{
		/// <summary>
		/// Command-line entry point: builds the wrapper window and a standalone instance, runs it,
		/// and returns 0; failures are logged to the "Design" event log and rethrown.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				ArrayList arraylist = new ArrayList();
				foreach (string arg in args)
				{
					// The prefix is 8 characters, so "\config:app.config" sets the config file to
					// "app.config" and is dropped from the arguments passed on.
					if (arg.StartsWith("\\config:"))
						GeneXus.Configuration.Config.ConfigFileName =arg.Substring(8);
					else
						arraylist.Add(arg);
				}
				args = (String[])arraylist.ToArray(typeof(string));
				// The wrapper type is looked up by name and used both to initialise the
				// application and to build the ModelContext; it is registered as realMainProgram
				// before the procedure runs.
				java.lang.Class c = java.lang.Class.FromType(Type.GetType("GeneXus.Programs.apupd098_wrapper"));
				com.genexus.Application.init(c);
				com.genexus.ModelContext context = new com.genexus.ModelContext(c);
				GXJWin appMainWin = new apupd098_wrapper(-1, context);
				apupd098 cls = new apupd098(-1, context);
				com.genexus.Application.realMainProgram = appMainWin;
				cls.executeCmdLine( args);
				return 0;
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Whatever args[0] holds, execute assigns the out parameter, so the result is the
		/// procedure's error description.
		/// </summary>
		public void executeCmdLine( String[] args)
		{
			String   aP0_ErrorDsc = new String(' ',0) ;

			if (0 < args.Length) {
				aP0_ErrorDsc = args[0];
			} else {
				aP0_ErrorDsc = "" ;
			}
			execute(out aP0_ErrorDsc );
		}

		/// <summary>
		/// Standalone constructors create their own GxContext and set IsMain, so cleanup will
		/// commit and close connections.
		/// </summary>
		public apupd098( int hnd ,
						 com.genexus.ModelContext jContext ) : base( hnd ,
		 jContext )
		{
			IsMain = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public apupd098( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructors taking an existing context set IsMain to false, leaving commit and
		/// connection closing to the owner of that context.
		/// </summary>
		public apupd098( IGxContext context ) : base( -1 , (com.genexus.ModelContext)null )
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public apupd098(IGxContext context, int hnd, com.genexus.ModelContext jContext): base( hnd, jContext)
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run: clears the error text, builds the data store provider, runs every step,
		/// and returns the collected error description ("" when nothing failed).
		/// </summary>
		public void execute( out string aP0_ErrorDsc )
		{
			this.AV13ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV13ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the error description is returned and also stored in the
		/// aP0_ErrorDsc field.
		/// </summary>
		public String executeUdp( )
		{
			this.AV13ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV13ErrorDsc;
			return AV13ErrorDsc ;
		}

		/// <summary>
		/// Runs a fresh standalone instance on a thread-pool thread with the current culture; the
		/// out value is read from this instance before the queued work runs.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			apupd098 objapupd098;
			objapupd098 = new apupd098();
			objapupd098.AV13ErrorDsc = "" ;
			objapupd098.context.SetSubmitInitialConfig(context);
			objapupd098.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objapupd098);
			aP0_ErrorDsc=this.AV13ErrorDsc;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((apupd098)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is logged and not rethrown, since nothing on the pool thread would
				// catch it.
			}
		}

		/// <summary>
		/// Order matters: the schema changes come first so the columns and indexes exist before the
		/// data steps S121, S171, S131 and S141 use the tables.
		/// </summary>
		void executePrivate( )
		{
			try
			{
				// pnuc089 supplies both the DBMS name and an initial error description, which the
				// catch block keeps inside brackets.
				new pnuc089( context, remoteHandle, jContext ).execute( out  AV18DBMS, out  AV13ErrorDsc);
				// Only the exact string "oracle" selects the Oracle script; any other value,
				// including "", gets the bracket-quoted script.
				if ( StringUtil.StrCmp(AV18DBMS, "oracle") == 0 )
				{
					AV16SQL = "ALTER TABLE TNUC007 ADD (EmpFormaEnvioOld VARCHAR2(1) )";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "ALTER TABLE GALRORIO ADD (ParQtdEmailEmpresa NUMERIC(10) , ParQtdDocRequisicao NUMERIC(4) , ParDtaHraErrComMigrate DATE , ParStatusDGI NUMERIC(1) )";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "ALTER TABLE TNUC009 ADD (ReqArqTipo NUMERIC(2) , ReqArqBase64 CLOB )";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "ALTER TABLE TNUC022 ADD (TarAtivaOld VARCHAR2(1) )";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "UPDATE GALRORIO SET ParStatusDGI = 1";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "DROP INDEX UTNUC0171";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "DROP INDEX UTNUC0172";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "DROP INDEX UTNUC0173";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "CREATE INDEX UTNUC0176 ON TNUC017 (NotDataHora DESC,NotSequencial DESC,NotAcao ,NotStatus ,NotEmpCodigo ,NotEmpRuc )";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "DROP INDEX UTCFE0016";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "CREATE INDEX UTCFE0020 ON TCFE001 (CFEEmpRuc ,CFEStatus ,CFEDatEmiss )";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					// The two scripts differ: this one also drops three indexes on TNUC034 but
					// creates neither UTNUC0176 nor UTCFE0020.
					AV16SQL = "ALTER TABLE [TNUC009] ADD [ReqArqTipo] smallint NULL , [ReqArqBase64] varchar(MAX) NULL";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "ALTER TABLE [GALRORIO] ADD [ParStatusDGI] smallint NULL";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "ALTER TABLE [TNUC007] ADD [EmpFormaEnvioOld] varchar(1) NULL";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "ALTER TABLE [TNUC022] ADD [TarAtivaOld] varchar(1) NULL";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "ALTER TABLE [GALRORIO] ADD [ParDtaHraErrComMigrate] datetime NULL";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "ALTER TABLE [GALRORIO] ADD [ParQtdDocRequisicao] smallint NULL";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "ALTER TABLE [GALRORIO] ADD [ParQtdEmailEmpresa] decimal( 10) NULL";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "UPDATE GALRORIO SET ParStatusDGI = 1";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// Each index drop here is guarded by IF EXISTS on sysindexes, so a missing
					// index does not fail the statement, unlike the unguarded drops in the Oracle
					// branch.
					AV16SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC35') DROP INDEX ITNUC35 ON TNUC034";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC36') DROP INDEX ITNUC36 ON TNUC034";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC034') DROP INDEX UTNUC034 ON TNUC034";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0171') DROP INDEX [UTNUC0171] ON [TNUC017]";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0172') DROP INDEX [UTNUC0172] ON [TNUC017]";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0173') DROP INDEX [UTNUC0173] ON [TNUC017]";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV16SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0016') DROP INDEX [UTCFE0016] ON [TCFE001]";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S171 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			catch( Exception e )
			{
				// Example: if pnuc089 returned "x" and a statement threw, AV13ErrorDsc becomes the
				// exception text followed by " - [ x ]".
				context.RollbackDataStores("PUPD098");
				AV12ErrorCode = 101;
				AV11ErroDsc = e.ToString();
				AV13ErrorDsc = AV11ErroDsc + " - [ " + AV13ErrorDsc + " ]";
			}
			// Reached after success and after a caught exception, so the datastores are committed
			// (when IsMain) even after the rollback above.
			this.cleanup();
		}

		/// <summary>
		/// Runs the statement held in AV16SQL against the default data store, with a leading space
		/// added.
		/// </summary>
		protected void S111( )
		{
			// Blank or all-space SQL is skipped without touching the database.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16SQL)) )
			{
				cmdBuffer=" "+AV16SQL;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				// Clearing AV16SQL after running keeps a later call from re-running the same
				// statement.
				AV16SQL = "";
			}
		}

		/// <summary>
		/// Writes web service entry 18 using statement 0 and falls back to statement 1 with the
		/// same values, the code moved to the last parameter.
		/// </summary>
		protected void S121( )
		{
			AV23WsvCodigo = 18;
			AV24WsvDescricao = "Comunicación con el proveedor";
			AV25WsvAmbiente = 3;
			AV26WsvProtocolo = 0;
			AV27WsvServidor = "app.einvoice.example";
			AV28WsvURLBase = "Service/aws_comunicacion.aspx";
			AV29WsvPorta = 80;
			AV30WsvTipo = 6;
			GXt_char1 = AV31WsvDireccion;
			// pnuc111 builds the address from protocol, server, port and URL base; GXt_char1 is
			// the local that receives the out value.
			new pnuc111(context, remoteHandle, jContext ).execute(  AV26WsvProtocolo,  AV27WsvServidor,  AV29WsvPorta,  AV28WsvURLBase, out  GXt_char1) ;
			AV31WsvDireccion = GXt_char1;
			A214WsvCodigo = AV23WsvCodigo;
			A268WsvDescricao = AV24WsvDescricao;
			A215WsvAmbiente = AV25WsvAmbiente;
			A216WsvProtocolo = AV26WsvProtocolo;
			A217WsvServidor = AV27WsvServidor;
			A218WsvURLBase = AV28WsvURLBase;
			A219WsvPorta = AV29WsvPorta;
			// The n-flags set to false mean port, type and address are written as values rather
			// than nulls.
			n219WsvPorta = false;
			A872WsvTipo = AV30WsvTipo;
			n872WsvTipo = false;
			A1000WsvDireccion = AV31WsvDireccion;
			n1000WsvDireccion = false;
			pr_default.execute(0, new Object[] {A214WsvCodigo, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, A268WsvDescricao, n872WsvTipo, A872WsvTipo, n1000WsvDireccion, A1000WsvDireccion});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC011") ;
			// Status 1 from statement 0 sets Gx_err to 1 and the GXM_noupdate message, then runs
			// statement 1; any other status clears Gx_err and the message.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				pr_default.execute(1, new Object[] {AV24WsvDescricao, AV25WsvAmbiente, AV26WsvProtocolo, AV27WsvServidor, AV28WsvURLBase, n219WsvPorta, AV29WsvPorta, n872WsvTipo, AV30WsvTipo, n1000WsvDireccion, AV31WsvDireccion, AV23WsvCodigo});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
				dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Runs the parameterless statement 2 and marks GALRORIO changed in the smart cache.
		/// </summary>
		protected void S131( )
		{
			pr_default.execute(2);
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
			dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
		}

		/// <summary>
		/// Walks cursor 3 row by row until status 101; for each company RUC it looks up a code with
		/// S155 and, when one exists, writes a row with S165.
		/// </summary>
		protected void S141( )
		{
			pr_default.execute(3);
			while ( (pr_default.getStatus(3) != 101) )
			{
				A156EmpRuc = P00OT5_A156EmpRuc[0];
				A1EmpCodigo = P00OT5_A1EmpCodigo[0];
				AV10EmpRuc = A156EmpRuc;
				S155 ();
				if ( returnInSub )
				{
					// The cursor is closed before leaving early so it is not left open.
					pr_default.close(3);
					returnInSub = true;
					return;
				}
				if ( AV32PrmCodigo != 0 )
				{
					S165 ();
					if ( returnInSub )
					{
						pr_default.close(3);
						returnInSub = true;
						return;
					}
				}
				pr_default.readNext(3);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Returns 0 in AV32PrmCodigo when cursor 4 yields no row for AV10EmpRuc; otherwise the
		/// first row's code.
		/// </summary>
		protected void S155( )
		{
			AV32PrmCodigo = 0;
			pr_default.execute(4, new Object[] {AV10EmpRuc});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A156EmpRuc = P00OT6_A156EmpRuc[0];
				A1482PrmCodigo = P00OT6_A1482PrmCodigo[0];
				AV32PrmCodigo = A1482PrmCodigo;
				// Only the first matching row is used, so duplicates for the same RUC are ignored.
				break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Writes one row via statement 5; for example RUC "X" and code 7 give the values
		/// ("TNUC032", "X", 7).
		/// </summary>
		protected void S165( )
		{
			A928UnrTabela = "TNUC032";
			A929UnrChvSequencial = AV10EmpRuc;
			A930UnrCodigo = AV32PrmCodigo;
			pr_default.execute(5, new Object[] {A928UnrTabela, A929UnrChvSequencial, A930UnrCodigo});
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC024") ;
			// Status 1 only sets Gx_err and the GXM_noupdate message; unlike S121 there is no
			// second statement.
			if ( (pr_default.getStatus(5) == 1) )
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
		/// Writes a scheduled task row through statement 6 whose start time is based on pnuc140's
		/// result.
		/// </summary>
		protected void S171( )
		{
			GXt_dtime2 = AV20TarIniciarEm;
			new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime2) ;
			AV20TarIniciarEm = GXt_dtime2;
			// The start time from pnuc140 is moved one hour later, e.g. 10:15:00 becomes 11:15:00 and
			// 23:15:00 becomes 00:15:00 of the next day.
			AV20TarIniciarEm = DateTimeUtil.TAdd( AV20TarIniciarEm, 3600);
			// The task gets company 0, type 17, status "A", interval 10 and execution type 1.
			A859TarEmpCodigo = 0;
			A860TarTipo = 17;
			A861TarAtiva = "A";
			A862TarIntervalo = 10;
			A868TarIniciarEm = AV20TarIniciarEm;
			A1357TarTipExecucao = 1;
			pr_default.execute(6, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao});
			pr_default.close(6);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
			if ( (pr_default.getStatus(6) == 1) )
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

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Ends the run; the commit and connection close happen only for standalone instances,
		/// before exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CommitDataStores("PUPD098");
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate because it creates pr_default; it also resets every
		/// variable so a reused instance starts clean.
		/// </summary>
		public override void initialize( )
		{
			AV18DBMS = "";
			AV16SQL = "";
			AV11ErroDsc = "";
			cmdBuffer = "";
			AV24WsvDescricao = "";
			AV27WsvServidor = "";
			AV28WsvURLBase = "";
			AV31WsvDireccion = "";
			GXt_char1 = "";
			A268WsvDescricao = "";
			A217WsvServidor = "";
			A218WsvURLBase = "";
			A1000WsvDireccion = "";
			Gx_emsg = "";
			scmdbuf = "";
			P00OT5_A156EmpRuc = new String[] {""} ;
			P00OT5_A1EmpCodigo = new long[1] ;
			A156EmpRuc = "";
			AV10EmpRuc = "";
			P00OT6_A156EmpRuc = new String[] {""} ;
			P00OT6_A1482PrmCodigo = new long[1] ;
			A928UnrTabela = "";
			A929UnrChvSequencial = "";
			AV20TarIniciarEm = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			A861TarAtiva = "";
			A868TarIniciarEm = (DateTime)(DateTime.MinValue);
			// The outer array is indexed by statement number; only statements 3 and 4 have result
			// buffers, which the cursors fill and S141 and S155 read from element 0.
			pr_default = new DataStoreProvider(context, new apupd098__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P00OT5_A156EmpRuc, P00OT5_A1EmpCodigo
					}
					,
					new Object[] {
					P00OT6_A156EmpRuc, P00OT6_A1482PrmCodigo
					}
					,
					new Object[] {
					},
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12ErrorCode ;
		private short AV25WsvAmbiente ;
		private short AV26WsvProtocolo ;
		private short AV30WsvTipo ;
		private short A215WsvAmbiente ;
		private short A216WsvProtocolo ;
		private short A872WsvTipo ;
		private short A860TarTipo ;
		private short A1357TarTipExecucao ;
		private int AV29WsvPorta ;
		private int GX_INS37 ;
		private int A219WsvPorta ;
		private int GX_INS125 ;
		private int GX_INS99 ;
		private long AV23WsvCodigo ;
		private long A214WsvCodigo ;
		private long A1EmpCodigo ;
		private long AV32PrmCodigo ;
		private long A1482PrmCodigo ;
		private long A930UnrCodigo ;
		private long A859TarEmpCodigo ;
		private long A862TarIntervalo ;
		private String cmdBuffer ;
		private String GXt_char1 ;
		private String Gx_emsg ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		private String AV10EmpRuc ;
		private DateTime AV20TarIniciarEm ;
		private DateTime GXt_dtime2 ;
		private DateTime A868TarIniciarEm ;
		/// <summary>
		/// Checked after each step in executePrivate and S141; when true, the caller closes any
		/// open cursor or calls cleanup and returns at once.
		/// </summary>
		private bool returnInSub ;
		private bool n219WsvPorta ;
		private bool n872WsvTipo ;
		private bool n1000WsvDireccion ;
		private String AV16SQL ;
		private String AV13ErrorDsc ;
		private String AV18DBMS ;
		private String AV11ErroDsc ;
		private String AV24WsvDescricao ;
		private String AV27WsvServidor ;
		private String AV28WsvURLBase ;
		private String AV31WsvDireccion ;
		private String A268WsvDescricao ;
		private String A217WsvServidor ;
		private String A218WsvURLBase ;
		private String A1000WsvDireccion ;
		private String A928UnrTabela ;
		private String A929UnrChvSequencial ;
		private String A861TarAtiva ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.ADO.GxCommand RGZ ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers bound to cursor 3 by initialize; they are replaced there on each run.
		/// </summary>
		private String[] P00OT5_A156EmpRuc ;
		private long[] P00OT5_A1EmpCodigo ;
		private String[] P00OT6_A156EmpRuc ;
		private long[] P00OT6_A1482PrmCodigo ;
		private String aP0_ErrorDsc ;
	}
}
