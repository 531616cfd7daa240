/*
 * Runs one database update step. On databases other than Oracle it first issues raw DDL that
 * creates tables and adds columns. It then calls a reorg routine, writes BCU fields on three
 * currency rows, runs one parameterless statement and inserts two scheduled-task rows, and for
 * TipoDorraVia 1 also activates one existing task row first. executePrivate drives these
 * subroutines in a fixed order, and each pr_default statement index is tied to the result buffers
 * registered in initialize. Callers get the outcome through the ErrorCode and ErrorDsc out
 * parameters.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class apupd154 : GXProcedure
	{
		/// <summary>
		/// Command-line entry point; any exception raised while parsing arguments or running is
		/// logged and printed, and the process exit code becomes 1.
		/// </summary>
		public static int Main( string [] args )
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs(ref args);
				return new apupd154().executeCmdLine(args);
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog( "Design", e);
				Console.WriteLine(e.ToString());
				return 1;
			}
		}

		/// <summary>
		/// Reads up to three positional arguments, and any argument that is missing becomes 0 or
		/// "". Only the first one matters, because execute overwrites the other two through its out
		/// parameters and their values are then discarded. The exit code comes from
		/// GX.GXRuntime.ExitCode, not from ErrorCode.
		/// </summary>
		public int executeCmdLine( String[] args)
		{
			short aP0_TipoDorraVia ;
			if ( 0 < args.Length )
			{
				// NumberUtil.Val parses with "." as the decimal separator, and the result is cast
				// to short, so "1" gives mode 1.
				aP0_TipoDorraVia = (short)(NumberUtil.Val( args[0], "."));
			}
			else
			{
				aP0_TipoDorraVia = 0 ;
			}
			short aP1_ErrorCode ;
			if ( 1 < args.Length )
			{
				aP1_ErrorCode = (short)(NumberUtil.Val( args[1], "."));
			}
			else
			{
				aP1_ErrorCode = 0 ;
			}
			String aP2_ErrorDsc ;
			if ( 2 < args.Length )
			{
				aP2_ErrorDsc = args[2];
			}
			else
			{
				aP2_ErrorDsc = "" ;
			}
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return GX.GXRuntime.ExitCode ;
		}

		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores. Because
		/// IsMain is true, cleanup also closes the connections.
		/// </summary>
		public apupd154( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context and connections; with IsMain false, cleanup leaves those
		/// connections open.
		/// </summary>
		public apupd154( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call. The error fields are reset and initialize must run before
		/// executePrivate, because the cursor buffers and pr_default only exist after initialize.
		/// </summary>
		public void execute( short aP0_TipoDorraVia ,
							 out short aP1_ErrorCode ,
							 out string aP2_ErrorDsc )
		{
			this.AV13TipoDorraVia = aP0_TipoDorraVia;
			this.AV10ErrorCode = 0;
			this.AV11ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Same work as execute, but ErrorDsc is returned as the method result. The description's
		/// out value lands in the aP2_ErrorDsc field.
		/// </summary>
		public string executeUdp( short aP0_TipoDorraVia ,
								  out short aP1_ErrorCode )
		{
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Runs the work on a fresh standalone instance queued on the thread pool, which gets its
		/// own context seeded from this one. The out values are copied from this instance's fields
		/// right away, so they never reflect the queued run's result.
		/// </summary>
		public void executeSubmit( short aP0_TipoDorraVia ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc )
		{
			apupd154 objapupd154;
			objapupd154 = new apupd154();
			objapupd154.AV13TipoDorraVia = aP0_TipoDorraVia;
			objapupd154.AV10ErrorCode = 0;
			objapupd154.AV11ErrorDsc = "" ;
			objapupd154.context.SetSubmitInitialConfig(context);
			objapupd154.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )), objapupd154);
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback: exceptions are only logged and printed, because no caller is left
		/// to receive them.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((apupd154)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog( "Design", e);
				Console.WriteLine(e.ToString());
			}
		}

		/// <summary>
		/// Step order matters: DDL first, then the task activation, the reorg, the currency
		/// updates, the parameterless statement and the task inserts. returnInSub is checked after
		/// each step so that cleanup ends the run early. S191 overwrites AV10ErrorCode and
		/// AV11ErrorDsc with the reorg routine's outputs, and later steps do not reset them.
		/// </summary>
		void executePrivate( )
		{
			AV10ErrorCode = 0;
			AV11ErrorDsc = "" ;
			try
			{
				// pnuc089 reports the database type in AV9DBMS; only the exact lowercase value
				// "oracle" skips the DDL below.
				new GeneXus.Programs.pnuc089(context ).execute( out  AV9DBMS, out  AV11ErrorDsc) ;
				if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
				{
					S121 ();
					if (returnInSub) { cleanup(); return; }
					S131 ();
					if (returnInSub) { cleanup(); return; }
				}
				// Scheduled-task activation applies only to TipoDorraVia 1; the cursor and table
				// are defined in apupd154__default.
				if ( AV13TipoDorraVia == 1 )
				{
					S141 ();
					if (returnInSub) { cleanup(); return; }
				}
				S191 ();
				if (returnInSub) { cleanup(); return; }
				S151 ();
				if (returnInSub) { cleanup(); return; }
				S171 ();
				if (returnInSub) { cleanup(); return; }
				S181 ();
				if (returnInSub) { cleanup(); return; }
			}
			catch ( Exception e )
			{
				// On any exception the data stores are rolled back and the error code is fixed at
				// 101.
				context.RollbackDataStores("pupd154",pr_default);
				AV10ErrorCode = 101;
				GXt_char1 = AV11ErrorDsc;
				// pcfe025 supplies the message text for code 101, passed through the GXt_char1
				// temporary.
				new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0L, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV8AuxErrorDsc = e.ToString();
				// Produces, for example, "[APUPD154] 101 - <text> [ <exception text> ]". Str with
				// length 3 and 0 decimals renders 101 as "101".
				AV11ErrorDsc = "[" + StringUtil.Trim( AV23Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
			}
			// Reached after both success and the catch block, so a commit is issued either way,
			// and cleanup commits again.
			context.CommitDataStores("pupd154",pr_default);
			cleanup();
		}

		/// <summary>
		/// Executes whatever DDL is in AV12SQL; blank or whitespace-only text is skipped. The
		/// command is dropped after running, and AV12SQL is cleared so that no statement runs twice
		/// without being assigned again. The error mask is built from GX_NOMASK and
		/// GX_MASKOBJEXIST; any exception that does escape reaches executePrivate's catch.
		/// </summary>
		protected void S111( )
		{
			/* 'EXECUTE SQL' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
			{
				cmdBuffer=" "+AV12SQL;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				AV12SQL = "";
			}
		}

		/// <summary>
		/// Creates the new tables, one S111 call per statement, stopping early if returnInSub is
		/// set.
		/// </summary>
		protected void S121( )
		{
			if ( AV13TipoDorraVia != 2 )
			{
				// This table group is skipped when TipoDorraVia is 2; the ALTER statements in S131
				// still run for every type.
				AV12SQL = "CREATE TABLE [BlackListSeq] ( [BlkSeqTabela] VARCHAR(4) NOT NULL, [BlkSeqCodigo] DECIMAL(18) NOT NULL, PRIMARY KEY ( [BlkSeqTabela] ))";
				S111 ();
				if (returnInSub) return;
				AV12SQL = "CREATE TABLE [BlackListBlackListLogs] ( [BlkEmail] VARCHAR(100) NOT NULL, [BlkLogSeq] DECIMAL(18) NOT NULL, [BlkLogTipo] SMALLINT NULL, [BlkLogDesc] VARCHAR(MAX) NULL, [BlkFechaLog] DATETIME NOT NULL, PRIMARY KEY ( [BlkEmail],[BlkLogSeq] ))";
				S111 ();
				if (returnInSub) return;
				AV12SQL = "CREATE TABLE [BlackList] ( [BlkEmail] VARCHAR(100) NOT NULL, [BlkTipo] SMALLINT NULL, [BlkCantBloqueos] DECIMAL(10) NULL, [BlkFechaRegistro] DATETIME NOT NULL, [BlkFechaLiberacion] DATETIME NULL, PRIMARY KEY ( [BlkEmail] ))";
				S111 ();
				if (returnInSub) return;
				AV12SQL = "CREATE TABLE [ExtensionesActivacionesHist] ([ExtSeq]           DECIMAL(10)    NOT NULL,[ExtEntChave]      VARCHAR(200)    NOT NULL,[ExtEntHistSeq]    DECIMAL(18)    NOT NULL,[ExtEntHistEstado] CHAR(1)    NOT NULL,[ExtEntHistFecha]  DATETIME    NOT NULL,PRIMARY KEY ( [ExtSeq],[ExtEntChave],[ExtEntHistSeq] ))";
				S111 ();
				if (returnInSub) return;
				AV12SQL = "CREATE TABLE [ExtensionesSeq] ([ExtSeqTabela] VARCHAR(4)    NOT NULL,[ExtSeqCodigo] DECIMAL(18)    NOT NULL,PRIMARY KEY ( [ExtSeqTabela] ))";
				S111 ();
				if (returnInSub) return;
				AV12SQL = "CREATE TABLE [TNUC035MailDetallado] ([SocSequencial] decimal( 10) NOT NULL , [MailAno] smallint NOT NULL , [MailMes] smallint NOT NULL , [MailDetRUC] char(12) NOT NULL , [MailDetFechaCambio] datetime NOT NULL , PRIMARY KEY([SocSequencial], [MailAno], [MailMes], [MailDetRUC]))";
				S111 ();
				if (returnInSub) return;
				AV12SQL = "CREATE TABLE [TNUC035Mail] ([SocSequencial] decimal( 10) NOT NULL , [MailAno] smallint NOT NULL , [MailMes] smallint NOT NULL , [MailCantidad] decimal( 18) NOT NULL , PRIMARY KEY([SocSequencial], [MailAno], [MailMes]))";
				S111 ();
				if (returnInSub) return;
				AV12SQL = "CREATE TABLE [TNUC002ConfirmaEmail] ( [UsrCodigo] DECIMAL(10) NOT NULL, [UsrConfirmGUID] UNIQUEIDENTIFIER NOT NULL, [UsrConfirmDatHora] DATETIME NOT NULL, PRIMARY KEY ( [UsrCodigo],[UsrConfirmGUID] ))";
				S111 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Adds columns to existing tables. It runs for every TipoDorraVia, though only on
		/// databases other than Oracle.
		/// </summary>
		protected void S131( )
		{
			AV12SQL = "ALTER TABLE [TNUC016] ADD [RecFchFinTransicion] DATETIME NULL";
			S111 ();
			if (returnInSub) return;
			// Adding a NOT NULL column with a named default fills existing rows with 'N'. Dropping
			// that constraint right after means later inserts must supply the value themselves.
			AV12SQL = "ALTER TABLE [GALRORIO] ADD [ParDGIFueraServicio] VARCHAR(1) NOT NULL CONSTRAINT ParDGIFueraServicioGALRORIO_DEFAULT DEFAULT 'N'";
			S111 ();
			if (returnInSub) return;
			AV12SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParDGIFueraServicioGALRORIO_DEFAULT";
			S111 ();
			if (returnInSub) return;
			AV12SQL = "ALTER TABLE [GALRORIO] ADD [ParStatusDGILastCheck] DATETIME NULL";
			S111 ();
			if (returnInSub) return;
			AV12SQL = "ALTER TABLE [ExtensionesActivaciones] ADD [ExtEntFechaCambio] DATETIME NULL";
			S111 ();
			if (returnInSub) return;
			// WITH VALUES writes 0 into existing rows even though the column is nullable, and the
			// default constraint is then dropped in the next statement.
			AV12SQL = "ALTER TABLE [TNUC007RUT] ADD [EmpEmlEntMailKitAuth] smallint NULL CONSTRAINT EmpEmlEntMailKitAuthTNUC007RUT_DEFAULT DEFAULT 0 WITH VALUES";
			S111 ();
			if (returnInSub) return;
			AV12SQL = "ALTER TABLE [TNUC007RUT] DROP CONSTRAINT EmpEmlEntMailKitAuthTNUC007RUT_DEFAULT";
			S111 ();
			if (returnInSub) return;
			AV12SQL = "ALTER TABLE [TTSP001] ADD [testEmlEntMailKitAuth] smallint NULL";
			S111 ();
			if (returnInSub) return;
			AV12SQL = " ALTER TABLE [TNUC002] ADD [UsrEmailLimiteLogin] DATETIME NULL, [UsrEmailConfirmadoData] DATETIME NULL, [UsrEmailConfirmado] BIT NULL";
			S111 ();
			if (returnInSub) return;
			AV12SQL = "ALTER TABLE [ExtensionesSocios] ADD [ExtParametrosTela] VARCHAR(MAX) NULL";
			S111 ();
			if (returnInSub) return;
			AV12SQL = "ALTER TABLE [TNUC007RUT] ADD [EmpEmailNombreRemetente] VARCHAR(30) NULL";
			S111 ();
			if (returnInSub) return;
			AV12SQL = "ALTER TABLE [TNUC038] ADD [EmailNombreRemetente] VARCHAR(30) NULL";
			S111 ();
			if (returnInSub) return;
			AV12SQL = "ALTER TABLE [TTSP001] ADD [testEmailNombreRemetente] VARCHAR(30) NULL";
			S111 ();
		}

		/// <summary>
		/// Reads cursor 0 and acts only on its first row, because of the break. It sets TarAtiva to
		/// "A" and writes the row back through statement 1, keyed by company code and task type. If
		/// the cursor returns no row (status 101), nothing changes.
		/// </summary>
		protected void S141( )
		{
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A860TarTipo = P01CD2_A860TarTipo[0];
				A861TarAtiva = P01CD2_A861TarAtiva[0];
				A859TarEmpCodigo = P01CD2_A859TarEmpCodigo[0];
				A861TarAtiva = "A";
				pr_default.execute(1, new Object[] {A861TarAtiva, A859TarEmpCodigo, A860TarTipo});
				pr_default.close(1);
				// Marks TNUC022 as changed in the smart cache so cached reads of that table are
				// refreshed.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
				break;
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Applies fixed BCU settings to three currencies through S161. For example, BRL gets code
		/// 1000, group 1 and description "REAL", while USD gets code 2222.
		/// </summary>
		protected void S151( )
		{
			AV14MdaCodigo = "BRL";
			AV15MdaBCUCod = 1000;
			AV16MdaBCUGrupo = 1;
			AV17MdaBCUDesc = "REAL";
			S161 ();
			if (returnInSub) return;
			AV14MdaCodigo = "ARS";
			AV15MdaBCUCod = 500;
			AV16MdaBCUGrupo = 1;
			AV17MdaBCUDesc = "PESO ARGENTINO";
			S161 ();
			if (returnInSub) return;
			AV14MdaCodigo = "USD";
			AV15MdaBCUCod = 2222;
			AV16MdaBCUGrupo = 1;
			AV17MdaBCUDesc = "DOLAR USA";
			S161 ();
		}

		/// <summary>
		/// Looks up the currency in AV14MdaCodigo through cursor 3 and updates only the first row
		/// found. A currency with no row is silently skipped.
		/// </summary>
		protected void S161( )
		{
			pr_default.execute(3, new Object[] {AV14MdaCodigo});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A816MdaCodigo = P01CD5_A816MdaCodigo[0];
				A2045MdaBCUCod = P01CD5_A2045MdaBCUCod[0];
				n2045MdaBCUCod = P01CD5_n2045MdaBCUCod[0];
				A2047MdaBCUGrupo = P01CD5_A2047MdaBCUGrupo[0];
				n2047MdaBCUGrupo = P01CD5_n2047MdaBCUGrupo[0];
				A2046MdaBCUDesc = P01CD5_A2046MdaBCUDesc[0];
				n2046MdaBCUDesc = P01CD5_n2046MdaBCUDesc[0];
				A815MdaSequencial = P01CD5_A815MdaSequencial[0];
				// Clearing the n-flags makes statement 4 write the new values rather than NULL.
				// The row is addressed by MdaSequencial read from the cursor.
				A2045MdaBCUCod = AV15MdaBCUCod;
				n2045MdaBCUCod = false;
				A2047MdaBCUGrupo = AV16MdaBCUGrupo;
				n2047MdaBCUGrupo = false;
				A2046MdaBCUDesc = AV17MdaBCUDesc;
				n2046MdaBCUDesc = false;
				pr_default.execute(4, new Object[] {n2045MdaBCUCod, A2045MdaBCUCod, n2047MdaBCUGrupo, A2047MdaBCUGrupo, n2046MdaBCUDesc, A2046MdaBCUDesc, A815MdaSequencial});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE003");
				break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Runs statement 6 with no parameters, then marks TCFE003 as changed in the smart cache.
		/// </summary>
		protected void S171( )
		{
			pr_default.execute(6);
			pr_default.close(6);
			dsDefault.SmartCacheProvider.SetUpdated("TCFE003");
		}

		/// <summary>
		/// Inserts two scheduled tasks for company 0: type 29 with interval 360 and type 30 with
		/// interval 1440. Both share the same active flag, start time and execution type 1, and
		/// their counters are stored as 0 rather than NULL.
		/// </summary>
		protected void S181( )
		{
			if ( AV13TipoDorraVia == 1 )
			{
				// With TipoDorraVia 1 the new tasks are created inactive ("I"); any other value
				// creates them active ("A").
				AV19TarAtiva = "I";
			}
			else
			{
				AV19TarAtiva = "A";
			}
			AV18TarIniciarEm = DateTimeUtil.Now( context);
			// Start time is now plus one hour.
			AV18TarIniciarEm = DateTimeUtil.TAdd( AV18TarIniciarEm, 3600);
			/*
				INSERT RECORD ON TABLE TNUC022

			*/
			A859TarEmpCodigo = 0;
			A860TarTipo = 29;
			A861TarAtiva = AV19TarAtiva;
			A862TarIntervalo = 360;
			A868TarIniciarEm = AV18TarIniciarEm;
			A1357TarTipExecucao = 1;
			A1566TarConfQtdIntentos = 0;
			n1566TarConfQtdIntentos = false;
			A1543TarQtdExecucao = 0;
			n1543TarQtdExecucao = false;
			A1544TarQtdLote = 0;
			n1544TarQtdLote = false;
			pr_default.execute(7, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
			pr_default.close(7);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
			// A status of 1 after the insert sets Gx_err and the GXM_noupdate message. The second
			// insert resets both, so only its result survives.
			if ( (pr_default.getStatus(7) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "" ;
			}
			A859TarEmpCodigo = 0;
			A860TarTipo = 30;
			A861TarAtiva = AV19TarAtiva;
			A862TarIntervalo = 1440;
			A868TarIniciarEm = AV18TarIniciarEm;
			A1357TarTipExecucao = 1;
			A1566TarConfQtdIntentos = 0;
			n1566TarConfQtdIntentos = false;
			A1543TarQtdExecucao = 0;
			n1543TarQtdExecucao = false;
			A1544TarQtdLote = 0;
			n1544TarQtdLote = false;
			pr_default.execute(8, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
			pr_default.close(8);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
			if ( (pr_default.getStatus(8) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "" ;
			}
		}

		/// <summary>
		/// Calls the 1.57 reorg routine with state "I". Its error code and description replace the
		/// procedure's own outputs.
		/// </summary>
		protected void S191( )
		{
			AV20FuncEstado = "I";
			new GeneXus.Programs.funcionalidades.reorg_1_57_0_0(context ).execute(  AV20FuncEstado, out  AV10ErrorCode, out  AV11ErrorDsc) ;
		}

		/// <summary>
		/// Commits, then closes connections only for a standalone instance, and ends through
		/// exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pupd154",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before any cursor use. The single-element arrays receive each fetched row, and
		/// they are registered with the DataStoreProvider by position: index 0 for the task cursor
		/// and index 3 for the currency cursor. Every other statement returns no columns, so its
		/// slot is empty.
		/// </summary>
		public override void initialize( )
		{
			AV9DBMS = "";
			GXt_char1 = "";
			AV8AuxErrorDsc = "";
			AV23Pgmname = "";
			AV12SQL = "";
			cmdBuffer = "";
			scmdbuf = "";
			P01CD2_A860TarTipo = new short[1] ;
			P01CD2_A861TarAtiva = new string[] {""} ;
			P01CD2_A859TarEmpCodigo = new long[1] ;
			A861TarAtiva = "";
			AV14MdaCodigo = "";
			AV17MdaBCUDesc = "";
			P01CD5_A816MdaCodigo = new string[] {""} ;
			P01CD5_A2045MdaBCUCod = new short[1] ;
			P01CD5_n2045MdaBCUCod = new bool[] {false} ;
			P01CD5_A2047MdaBCUGrupo = new short[1] ;
			P01CD5_n2047MdaBCUGrupo = new bool[] {false} ;
			P01CD5_A2046MdaBCUDesc = new string[] {""} ;
			P01CD5_n2046MdaBCUDesc = new bool[] {false} ;
			P01CD5_A815MdaSequencial = new long[1] ;
			A816MdaCodigo = "";
			A2046MdaBCUDesc = "";
			AV19TarAtiva = "";
			AV18TarIniciarEm = (DateTime)(DateTime.MinValue);
			A868TarIniciarEm = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV20FuncEstado = "";
			pr_default = new DataStoreProvider(context, new apupd154__default(),
				new Object[][] {
					new Object[] {
					P01CD2_A860TarTipo, P01CD2_A861TarAtiva, P01CD2_A859TarEmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01CD5_A816MdaCodigo, P01CD5_A2045MdaBCUCod, P01CD5_n2045MdaBCUCod, P01CD5_A2047MdaBCUGrupo, P01CD5_n2047MdaBCUGrupo, P01CD5_A2046MdaBCUDesc, P01CD5_n2046MdaBCUDesc, P01CD5_A815MdaSequencial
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
					}
				);
				/* GeneXus formulas. */
				AV23Pgmname = "APUPD154";
				// AV23Pgmname supplies the bracketed program name in error messages.
				AV23Pgmname = "APUPD154";
				context.Gx_err = 0;
			}

		/// <summary>
		/// Mode value passed by the caller. 1 activates an existing task and creates the new ones
		/// inactive, and 2 skips table creation.
		/// </summary>
		private short AV13TipoDorraVia ;
		private short AV10ErrorCode ;
		private short A860TarTipo ;
		private short AV15MdaBCUCod ;
		private short AV16MdaBCUGrupo ;
		private short A2045MdaBCUCod ;
		private short A2047MdaBCUGrupo ;
		private short A1357TarTipExecucao ;
		private short A1544TarQtdLote ;
		private int GX_INS99 ;
		private long A859TarEmpCodigo ;
		private long A815MdaSequencial ;
		private long A862TarIntervalo ;
		private long A1566TarConfQtdIntentos ;
		private long A1543TarQtdExecucao ;
		private string GXt_char1 ;
		private string AV23Pgmname ;
		private string cmdBuffer ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private DateTime AV18TarIniciarEm ;
		private DateTime A868TarIniciarEm ;
		/// <summary>
		/// Checked after every subroutine call; while it is false, execution continues.
		/// </summary>
		private bool returnInSub ;
		private bool n2045MdaBCUCod ;
		private bool n2047MdaBCUGrupo ;
		private bool n2046MdaBCUDesc ;
		private bool n1566TarConfQtdIntentos ;
		private bool n1543TarQtdExecucao ;
		private bool n1544TarQtdLote ;
		private string AV12SQL ;
		private string AV11ErrorDsc ;
		private string AV9DBMS ;
		private string AV8AuxErrorDsc ;
		private string A861TarAtiva ;
		private string AV14MdaCodigo ;
		private string AV17MdaBCUDesc ;
		private string A816MdaCodigo ;
		private string A2046MdaBCUDesc ;
		private string AV19TarAtiva ;
		private string AV20FuncEstado ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the indexed statements. Its status 101 means no more rows, and it is also used for
		/// the commit and rollback calls.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private GxCommand RGZ ;
		private short[] P01CD2_A860TarTipo ;
		private string[] P01CD2_A861TarAtiva ;
		private long[] P01CD2_A859TarEmpCodigo ;
		private string[] P01CD5_A816MdaCodigo ;
		private short[] P01CD5_A2045MdaBCUCod ;
		private bool[] P01CD5_n2045MdaBCUCod ;
		private short[] P01CD5_A2047MdaBCUGrupo ;
		private bool[] P01CD5_n2047MdaBCUGrupo ;
		private string[] P01CD5_A2046MdaBCUDesc ;
		private bool[] P01CD5_n2046MdaBCUDesc ;
		private long[] P01CD5_A815MdaSequencial ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
	}

}
