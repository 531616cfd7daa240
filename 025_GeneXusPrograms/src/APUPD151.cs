/*
 * Applies one batch of database changes and seed data, then commits. executePrivate asks pnuc089
 * for the DBMS name. Unless that name is "oracle", it creates new tables and adds a column to
 * TNUC011. Whatever the DBMS, it then runs the funcionalidades reorg, inserts missing currency
 * rows into TCFE003, rewrites TNUC011 rows and runs the extensoes reorg. The S-methods share state
 * through fields: AV12SQL carries a statement to S111, AV14–AV16 carry one currency to S161, and
 * AV10ErrorCode/AV11ErrorDsc hold the result. The apupd151__default helper defines the numbered
 * SQL cursors that pr_default runs, and initialize must run first to build pr_default.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class apupd151 : GXProcedure
	{
		/// <summary>
		/// Command-line entry point: parses configuration arguments, runs the procedure in its own
		/// context and returns the runtime exit code. Any exception is logged to the event log and
		/// the console, and the process returns 1.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs(ref args);
				return new apupd151().executeCmdLine(args);
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("Design", ex);
				Console.WriteLine(ex.ToString());
				return 1;
			}
		}

		/// <summary>
		/// Maps up to three positional arguments onto execute's parameters, and missing ones
		/// default to 0 or empty; for example args {"1"} gives TipoDorraVia 1. The second and third
		/// arguments are read but not used, since execute assigns both out parameters before
		/// returning.
		/// </summary>
		public int executeCmdLine( string[] args )
		{
			short aP0_TipoDorraVia;
			short aP1_ErrorCode;
			string aP2_ErrorDsc;
			if ( 0 < args.Length )
			{
				aP0_TipoDorraVia = (short)(NumberUtil.Val( args[0], "."));
			}
			else
			{
				aP0_TipoDorraVia = 0;
			}
			if ( 1 < args.Length )
			{
				aP1_ErrorCode = (short)(NumberUtil.Val( args[1], "."));
			}
			else
			{
				aP1_ErrorCode = 0;
			}
			if ( 2 < args.Length )
			{
				aP2_ErrorDsc = (string)(args[2]);
			}
			else
			{
				aP2_ErrorDsc= "" ;
			}
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Standalone constructor: builds a fresh context, loads the data stores and sets IsMain,
		/// so cleanup also closes the connections.
		/// </summary>
		public apupd151( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested-call constructor: reuses the caller's context, so cleanup leaves its connections
		/// open for the caller.
		/// </summary>
		public apupd151( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry: stores the mode, clears the outputs, builds the cursors in
		/// initialize, runs executePrivate, then copies the error code and description out.
		/// initialize must come before executePrivate because pr_default is created there.
		/// </summary>
		public void execute( short aP0_TipoDorraVia ,
							 out short aP1_ErrorCode ,
							 out string aP2_ErrorDsc )
		{
			this.AV13TipoDorraVia = aP0_TipoDorraVia;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Returns the description as the function value, while the description out parameter is
		/// written into the aP2_ErrorDsc field.
		/// </summary>
		public string executeUdp( short aP0_TipoDorraVia ,
								  out short aP1_ErrorCode )
		{
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread with a separate instance whose context takes
		/// the caller's submit configuration. The out values are read from this instance's fields
		/// just after queuing, not from the queued instance.
		/// </summary>
		public void executeSubmit( short aP0_TipoDorraVia ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc )
		{
			apupd151 objapupd151;
			objapupd151 = new apupd151();
			objapupd151.AV13TipoDorraVia = aP0_TipoDorraVia;
			objapupd151.AV10ErrorCode = 0 ;
			objapupd151.AV11ErrorDsc = "" ;
			objapupd151.context.SetSubmitInitialConfig(context);
			objapupd151.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapupd151);
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback: exceptions are logged and not rethrown, because nothing on the
		/// pool thread would catch them.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apupd151)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
			}
		}

		void executePrivate( )
		{
			// Outputs start clear. S141 and S181 later overwrite them, so on a run without
			// exceptions the caller receives S181's code and description.
			AV10ErrorCode = 0 ;
			AV11ErrorDsc = "" ;
			try
			{
				new pnuc089(context ).execute( out  AV9DBMS, out  AV11ErrorDsc) ;
				// When pnuc089 reports "oracle", the table creation and the column addition are
				// skipped.
				if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
				{
					/* Execute user subroutine: S121 */
					S121 ();
					// returnInSub lets a subroutine end the whole procedure, and cleanup still
					// commits before the return.
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				/* Execute user subroutine: S141 */
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				/* Execute user subroutine: S151 */
				S151 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				/* Execute user subroutine: S171 */
				S171 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				/* Execute user subroutine: S181 */
				S181 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			catch ( Exception ex )
			{
				// On any exception, uncommitted work is rolled back, code 101 is set and its text
				// is fetched from pcfe025. The final description has the form "[APUPD151] 101 -
				// <text> [ <exception text> ]".
				context.RollbackDataStores("pupd151", pr_default);
				AV10ErrorCode = 101;
				GXt_char1 = AV11ErrorDsc;
				new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				AV8AuxErrorDsc = ex.ToString();
				AV11ErrorDsc = "[" + StringUtil.Trim( AV22Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
			}
			// Runs on both the success path and the exception path. On success it commits the
			// changes of all steps.
			cleanup();
		}

		/// <summary>
		/// Executes the statement in AV12SQL directly through a one-off GxCommand and skips blank
		/// text. It clears AV12SQL afterward, so a second call without a new statement does
		/// nothing, and callers set AV12SQL just before each call.
		/// </summary>
		protected void S111( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
			{
				cmdBuffer = " " + AV12SQL;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				AV12SQL = "";
			}
		}

		/// <summary>
		/// Creates the Funcionalidades and Extensiones table sets unless the mode is 2. Each
		/// statement goes through S111 in order, and returnInSub is checked after each one to stop
		/// the remaining creates.
		/// </summary>
		protected void S121( )
		{
			if ( AV13TipoDorraVia != 2 )
			{
				AV12SQL = "CREATE TABLE [Funcionalidades] ([FuncTipo] SMALLINT NOT NULL, [FuncNombre] VARCHAR(60) NOT NULL, [FuncDesc] VARCHAR(300) NOT NULL, [FuncEstado] VARCHAR(1) NOT NULL, [FuncEntidade] SMALLINT NOT NULL, [FuncActivoTodos] VARCHAR(1) NOT NULL, [FuncParametros] VARCHAR(MAX) NULL, PRIMARY KEY ( [FuncTipo] ))";
				S111 ();
				if ( returnInSub )
				{
					return;
				}
				AV12SQL = "CREATE TABLE [FuncionalidadesEmpresas] ([FuncTipo] SMALLINT NOT NULL, [FuncRUC] CHAR(12) NOT NULL, PRIMARY KEY ( [FuncTipo],[FuncRUC] ))";
				S111 ();
				if ( returnInSub )
				{
					return;
				}
				AV12SQL = "CREATE TABLE [FuncionalidadesSucursales] ( [FuncTipo]      SMALLINT    NOT NULL, [FuncEmpCodigo] DECIMAL(10)    NOT NULL, PRIMARY KEY ( [FuncTipo],[FuncEmpCodigo] )) ";
				S111 ();
				if ( returnInSub )
				{
					return;
				}
				AV12SQL = "CREATE TABLE [FuncionalidadesUsuarios] ( [FuncTipo]      SMALLINT    NOT NULL, [FuncUsrCodigo] DECIMAL(10)    NOT NULL, PRIMARY KEY ( [FuncTipo],[FuncUsrCodigo] ))";
				S111 ();
				if ( returnInSub )
				{
					return;
				}
				AV12SQL = "CREATE TABLE [Extensiones] ([ExtSeq] DECIMAL(10)    NOT NULL, [ExtNombre]         VARCHAR(40)    NOT NULL, [ExtDescripcion]    VARCHAR(5000)    NOT NULL, [ExtEstado]         CHAR(1)    NOT NULL, [ExtActivaPor]      SMALLINT    NOT NULL, [ExtMiradaPor]      VARCHAR(1)    NOT NULL, [ExtIcono]          VARCHAR(20)    NOT NULL, [ExtImagenMin]      VARCHAR(MAX)    NOT NULL, [ExtImagen]         VARCHAR(MAX)    NOT NULL, [ExtColor]          VARCHAR(7)    NOT NULL, [ExtURLMasInfo]     VARCHAR(1000)    NULL, [ExtPantallaAcceso] VARCHAR(40)    NULL, PRIMARY KEY ( [ExtSeq] ))";
				S111 ();
				if ( returnInSub )
				{
					return;
				}
				AV12SQL = "CREATE TABLE [ExtensionesSocios] ([ExtSeq] DECIMAL(10) NOT NULL, [ExtSocSequencial] DECIMAL(10) NOT NULL, PRIMARY KEY ( [ExtSeq],[ExtSocSequencial] ))";
				S111 ();
				if ( returnInSub )
				{
					return;
				}
			}
		}

		/// <summary>
		/// Adds the nullable WsvWebProtocol column to TNUC011. This runs before S171, which reads
		/// and writes that column.
		/// </summary>
		protected void S131( )
		{
			AV12SQL = "ALTER TABLE [TNUC011] ADD [WsvWebProtocol] SMALLINT NULL";
			S111 ();
			if ( returnInSub )
			{
			}
		}

		/// <summary>
		/// Mode 1 passes status "I" to the funcionalidades reorg and any other mode passes "A". The
		/// reorg's code and description replace the procedure's outputs.
		/// </summary>
		protected void S141( )
		{
			if ( AV13TipoDorraVia == 1 )
			{
				AV19FuncEstado = "I";
			}
			else
			{
				AV19FuncEstado = "A";
			}
			new funcionalidades.reorg_1_55_0_0(context ).execute(  AV19FuncEstado, out  AV10ErrorCode, out  AV11ErrorDsc) ;
		}

		/// <summary>
		/// Seeds twelve currencies, each with usage count 0: the code, description and count are
		/// loaded into the AV14–AV16 fields, and S161 inserts the row only when the code is absent,
		/// so rerunning leaves existing rows alone.
		/// </summary>
		protected void S151( )
		{
			AV14MdaCodigo = "AZN";
			AV15MdaDescricao = "Manat azerbaiyano";
			AV16MdaNroUtilizada = 0;
			S161 ();
			if ( returnInSub )
			{
				return;
			}
			AV14MdaCodigo = "BYN";
			AV15MdaDescricao = "Rublo bielorruso";
			AV16MdaNroUtilizada = 0;
			S161 ();
			if ( returnInSub )
			{
				return;
			}
			AV14MdaCodigo = "CHE";
			AV15MdaDescricao = "Euro WIR";
			AV16MdaNroUtilizada = 0;
			S161 ();
			if ( returnInSub )
			{
				return;
			}
			AV14MdaCodigo = "CHW";
			AV15MdaDescricao = "Franco WIR";
			AV16MdaNroUtilizada = 0;
			S161 ();
			if ( returnInSub )
			{
				return;
			}
			AV14MdaCodigo = "MRU";
			AV15MdaDescricao = "Uguiya";
			AV16MdaNroUtilizada = 0;
			S161 ();
			if ( returnInSub )
			{
				return;
			}
			AV14MdaCodigo = "RSD";
			AV15MdaDescricao = "Dinar serbio";
			AV16MdaNroUtilizada = 0;
			S161 ();
			if ( returnInSub )
			{
				return;
			}
			AV14MdaCodigo = "SSP";
			AV15MdaDescricao = "Libra sursudanesa";
			AV16MdaNroUtilizada = 0;
			S161 ();
			if ( returnInSub )
			{
				return;
			}
			AV14MdaCodigo = "STN";
			AV15MdaDescricao = "Dobra";
			AV16MdaNroUtilizada = 0;
			S161 ();
			if ( returnInSub )
			{
				return;
			}
			AV14MdaCodigo = "VES";
			AV15MdaDescricao = "Bolívar soberano";
			AV16MdaNroUtilizada = 0;
			S161 ();
			if ( returnInSub )
			{
				return;
			}
			AV14MdaCodigo = "XSU";
			AV15MdaDescricao = "SUCRE";
			AV16MdaNroUtilizada = 0;
			S161 ();
			if ( returnInSub )
			{
				return;
			}
			AV14MdaCodigo = "XUA";
			AV15MdaDescricao = "Unidad de cuenta BAD";
			AV16MdaNroUtilizada = 0;
			S161 ();
			if ( returnInSub )
			{
				return;
			}
			AV14MdaCodigo = "ZMW";
			AV15MdaDescricao = "Kwacha zambiano";
			AV16MdaNroUtilizada = 0;
			S161 ();
			if ( returnInSub )
			{
			}
		}

		/// <summary>
		/// Looks up AV14MdaCodigo with cursor 0 and stops after the first row, because the row only
		/// has to prove that the code exists.
		/// </summary>
		protected void S161( )
		{
			AV17isEncontrouMoeda = false;
			pr_default.execute(0, new Object[] {AV14MdaCodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A816MdaCodigo = P019Y2_A816MdaCodigo[0];
				A815MdaSequencial = P019Y2_A815MdaSequencial[0];
				AV17isEncontrouMoeda = true;
				break;
			}
			pr_default.close(0);
			// For a missing code, pnuc019 called with "TCFE003" supplies the MdaSequencial of the
			// new row. Cursor 1 then inserts that row with the code, description and count.
			if ( ! AV17isEncontrouMoeda )
			{
				GXt_int2 = A815MdaSequencial;
				new pnuc019(context ).execute( "TCFE003", out  GXt_int2) ;
				A815MdaSequencial = GXt_int2;
				A816MdaCodigo = AV14MdaCodigo;
				A817MdaDescricao = AV15MdaDescricao;
				A827MdaNroUtilizada = AV16MdaNroUtilizada;
				pr_default.execute(1, new Object[] {A815MdaSequencial, A816MdaCodigo, A817MdaDescricao, A827MdaNroUtilizada});
				pr_default.close(1);
				// Marks TCFE003 as changed in the smart cache, so cached reads of that table are
				// refreshed.
				dsDefault.SmartCacheProvider.SetUpdated("TCFE003");
				// Status 1 after the insert sets Gx_err and the no-update message, then S161 runs
				// again. The repeat re-reads by code and inserts only if the code is still
				// missing.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					/* Execute user subroutine: S161 */
					S161 ();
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
		}

		/// <summary>
		/// Runs statements 2 to 5 in order, marking TNUC011 as changed after each. It then sets
		/// WsvWebProtocol for the TNUC011 rows with WsvTipo 1: WsvCodigo 24 gets 1 and WsvCodigo 9
		/// gets 2.
		/// </summary>
		protected void S171( )
		{
			pr_default.execute(2);
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
			pr_default.execute(3);
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
			pr_default.execute(4);
			pr_default.close(4);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
			pr_default.execute(5);
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
			pr_default.execute(6);
			while ( (pr_default.getStatus(6) != 101) )
			{
				A872WsvTipo = P019Y8_A872WsvTipo[0];
				n872WsvTipo = P019Y8_n872WsvTipo[0];
				A214WsvCodigo = P019Y8_A214WsvCodigo[0];
				A2025WsvWebProtocol = P019Y8_A2025WsvWebProtocol[0];
				n2025WsvWebProtocol = P019Y8_n2025WsvWebProtocol[0];
				if ( A214WsvCodigo == 24 )
				{
					A2025WsvWebProtocol = 1;
					// Clearing the null flag marks the value as set. setParameters for cursor 7
					// binds only the value and the code.
					n2025WsvWebProtocol = false;
				}
				else
				{
					A2025WsvWebProtocol = 2;
					n2025WsvWebProtocol = false;
				}
				pr_default.execute(7, new Object[] {n2025WsvWebProtocol, A2025WsvWebProtocol, A214WsvCodigo});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
				// Advances cursor 6. Each read loop here ends when getStatus reports 101, the
				// end-of-data status.
				pr_default.readNext(6);
			}
			pr_default.close(6);
			pr_default.execute(8);
			while ( (pr_default.getStatus(8) != 101) )
			{
				A872WsvTipo = P019Y10_A872WsvTipo[0];
				n872WsvTipo = P019Y10_n872WsvTipo[0];
				A214WsvCodigo = P019Y10_A214WsvCodigo[0];
				A2025WsvWebProtocol = P019Y10_A2025WsvWebProtocol[0];
				n2025WsvWebProtocol = P019Y10_n2025WsvWebProtocol[0];
				if ( A214WsvCodigo == 9 )
				{
					A2025WsvWebProtocol = 2;
					n2025WsvWebProtocol = false;
				}
				else
				{
					A2025WsvWebProtocol = 1;
					n2025WsvWebProtocol = false;
				}
				pr_default.execute(9, new Object[] {n2025WsvWebProtocol, A2025WsvWebProtocol, A214WsvCodigo});
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
				pr_default.readNext(8);
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Runs the extensoes reorg. On a run without exceptions, its code and description become
		/// the procedure's final outputs.
		/// </summary>
		protected void S181( )
		{
			new extensoes.reorg_1_55_0_0(context ).execute( out  AV10ErrorCode, out  AV11ErrorDsc) ;
		}

		/// <summary>
		/// Commits all data store work under the name pupd151, closes connections only when this
		/// instance owns the context, then ends through exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pupd151",pr_default);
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
		/// Resets the scratch fields and allocates one-element buffers, then builds pr_default with
		/// one buffer array per cursor in cursor-index order. getResults writes each fetched row
		/// into element 0 of the arrays for cursors 0, 6 and 8.
		/// </summary>
		public override void initialize( )
		{
			AV9DBMS = "";
			GXt_char1 = "";
			AV8AuxErrorDsc = "";
			AV22Pgmname = "";
			AV12SQL = "";
			cmdBuffer = "";
			AV19FuncEstado = "";
			AV14MdaCodigo = "";
			AV15MdaDescricao = "";
			scmdbuf = "";
			P019Y2_A816MdaCodigo = new string[] {""} ;
			P019Y2_A815MdaSequencial = new long[1] ;
			A816MdaCodigo = "";
			A817MdaDescricao = "";
			Gx_emsg = "";
			P019Y8_A872WsvTipo = new short[1] ;
			P019Y8_n872WsvTipo = new bool[] {false} ;
			P019Y8_A214WsvCodigo = new long[1] ;
			P019Y8_A2025WsvWebProtocol = new short[1] ;
			P019Y8_n2025WsvWebProtocol = new bool[] {false} ;
			P019Y10_A872WsvTipo = new short[1] ;
			P019Y10_n872WsvTipo = new bool[] {false} ;
			P019Y10_A214WsvCodigo = new long[1] ;
			P019Y10_A2025WsvWebProtocol = new short[1] ;
			P019Y10_n2025WsvWebProtocol = new bool[] {false} ;
			this.pr_default = new DataStoreProvider(context, new apupd151__default(),
				new Object[][ ] {
					new Object[] {
					P019Y2_A816MdaCodigo, P019Y2_A815MdaSequencial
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
					P019Y8_A872WsvTipo, P019Y8_n872WsvTipo, P019Y8_A214WsvCodigo, P019Y8_A2025WsvWebProtocol, P019Y8_n2025WsvWebProtocol
					}
					, new Object[] {
					}
					, new Object[] {
					P019Y10_A872WsvTipo, P019Y10_n872WsvTipo, P019Y10_A214WsvCodigo, P019Y10_A2025WsvWebProtocol, P019Y10_n2025WsvWebProtocol
					}
					, new Object[] {
					}
				}
			);
			// Program name used as the prefix of exception messages.
			AV22Pgmname = "APUPD151";
			AV22Pgmname = "APUPD151";
			context.Gx_err = 0;
		}

		string GXt_char1 ;
		short AV13TipoDorraVia ;
		short AV10ErrorCode ;
		long AV16MdaNroUtilizada ;
		short A872WsvTipo ;
		short A2025WsvWebProtocol ;
		long A815MdaSequencial ;
		int GX_INS95 ;
		long GXt_int2 ;
		long A827MdaNroUtilizada ;
		long A214WsvCodigo ;
		string AV22Pgmname ;
		bool AV17isEncontrouMoeda ;
		bool n872WsvTipo ;
		bool n2025WsvWebProtocol ;
		string AV12SQL ;
		string AV11ErrorDsc ;
		string AV9DBMS ;
		string AV8AuxErrorDsc ;
		string cmdBuffer ;
		string scmdbuf ;
		string AV19FuncEstado ;
		string AV14MdaCodigo ;
		string AV15MdaDescricao ;
		string A816MdaCodigo ;
		string A817MdaDescricao ;
		string Gx_emsg ;
		/// <summary>
		/// Runs the numbered cursors of apupd151__default. It is built in initialize.
		/// </summary>
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Set to end the remaining steps after a subroutine, and checked after subroutine calls.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Single-row buffers that getResults fills for cursor 0: code and sequential.
		/// </summary>
		private string[] P019Y2_A816MdaCodigo ;
		private long[] P019Y2_A815MdaSequencial ;
		/// <summary>
		/// Buffers for cursor 6: WsvTipo, its null flag, WsvCodigo, WsvWebProtocol and its null
		/// flag.
		/// </summary>
		private short[] P019Y8_A872WsvTipo ;
		private bool[] P019Y8_n872WsvTipo ;
		private long[] P019Y8_A214WsvCodigo ;
		private short[] P019Y8_A2025WsvWebProtocol ;
		private bool[] P019Y8_n2025WsvWebProtocol ;
		/// <summary>
		/// Buffers for cursor 8, in the same layout as the cursor 6 buffers.
		/// </summary>
		private short[] P019Y10_A872WsvTipo ;
		private bool[] P019Y10_n872WsvTipo ;
		private long[] P019Y10_A214WsvCodigo ;
		private short[] P019Y10_A2025WsvWebProtocol ;
		private bool[] P019Y10_n2025WsvWebProtocol ;
		private IGxDataStore dsDefault ;
		private GxCommand RGZ ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
	}

	/// <summary>
	/// Cursor catalogue for pr_default. getCursors, getResults and setParameters all key on the
	/// same index, so index n in def, in the Object[][] buffers of initialize and in the switch
	/// cases must stay aligned.
	/// </summary>
	public class apupd151__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Indices 0, 6 and 8 are read cursors iterated with getStatus and readNext. The rest
			// are statements run once per execute.
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new ForEachCursor(def[6])
				,new UpdateCursor(def[7])
				,new ForEachCursor(def[8])
				,new UpdateCursor(def[9])
			};
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0 row: MdaCodigo is read as a string of length 15, then MdaSequencial.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// wasNull is recorded right after each nullable column, so the null flags match
				// their value buffers.
				case 6 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				case 8 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				// Cursor 0 binds the currency code to the WHERE placeholder.
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				// Insert values are bound in column order: sequential, code, description, count.
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					return;
				case 2 :
					return;
				case 3 :
					return;
				case 4 :
					return;
				case 5 :
					return;
				case 6 :
					return;
				// parms[0] is the null flag and is not bound. Parameter 1 is WsvWebProtocol and
				// parameter 2 is WsvCodigo.
				case 7 :
					stmt.SetParameter(1, (short)parms[1]);
					stmt.SetParameter(2, (long)parms[2]);
					return;
				case 8 :
					return;
				case 9 :
					stmt.SetParameter(1, (short)parms[1]);
					stmt.SetParameter(2, (long)parms[2]);
					return;
			}
		}

		/// <summary>
		/// Static, so the definitions are built once on first use and shared by all instances of
		/// this helper.
		/// </summary>
		private static CursorDef[] def ;

		protected void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
					new CursorDef("P019Y2", "SELECT [MdaCodigo], [MdaSequencial] FROM [TCFE003] WITH (UPDLOCK) WHERE [MdaCodigo] = ? ORDER BY [MdaCodigo] WITH UR ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,true,true )
					,new CursorDef("P019Y4", "INSERT INTO [TCFE003]([MdaSequencial], [MdaCodigo], [MdaDescricao], [MdaNroUtilizada]) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK)
					,new CursorDef("P019Y6", "UPDATE [TNUC011] SET [WsvTipo]=1 WHERE [WsvCodigo] = 30  AND [WsvTipo] = 2", GxErrorMask.GX_NOMASK)
					,new CursorDef("P019Y7", "UPDATE [TNUC011] SET [WsvTipo]=1 WHERE [WsvCodigo] = 33", GxErrorMask.GX_NOMASK)
					,new CursorDef("P019Y8", "SELECT [WsvTipo], [WsvCodigo], [WsvWebProtocol] FROM [TNUC011] WITH (UPDLOCK) WHERE ([WsvTipo] = 1) AND ([WsvCodigo] = 24) ORDER BY [WsvTipo], [WsvCodigo] WITH UR ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,true,true )
					,new CursorDef("P019Y9", "SELECT [WsvTipo], [WsvCodigo], [WsvWebProtocol] FROM [TNUC011] WITH (UPDLOCK) WHERE ([WsvTipo] = 1) AND ([WsvCodigo] = 9) ORDER BY [WsvTipo], [WsvCodigo], [WsvWebProtocol] WITH UR ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,true,true )
					,new CursorDef("P019Y10", "SELECT [WsvTipo], [WsvCodigo], [WsvWebProtocol] FROM [TNUC011] WITH (UPDLOCK) WHERE ([WsvTipo] = 1) AND ([WsvCodigo] = 24) ORDER BY [WsvTipo], [WsvCodigo], [WsvWebProtocol] WITH UR ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,true,true )
					,new CursorDef("P019Y11", "UPDATE [TNUC011] SET [WsvWebProtocol]=?  WHERE [WsvTipo] = 1 AND [WsvCodigo] = ?", GxErrorMask.GX_NOMASK)
					,new CursorDef("P019Y12", "SELECT [WsvTipo], [WsvCodigo], [WsvWebProtocol] FROM [TNUC011] WITH (UPDLOCK) WHERE ([WsvTipo] = 1) AND ([WsvCodigo] = 9) ORDER BY [WsvTipo], [WsvCodigo] WITH UR ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,true,true )
					,new CursorDef("P019Y13", "UPDATE [TNUC011] SET [WsvWebProtocol]=?  WHERE [WsvTipo] = 1 AND [WsvCodigo] = ?", GxErrorMask.GX_NOMASK)
				};
			}
		}
	}
}
