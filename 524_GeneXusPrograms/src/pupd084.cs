/*
 * Runs a two-date batch that feeds per-document records to pnuc175. pupd084 is a thin front that
 * loads apupd084 by name through ClassLoader, passes both dates and an error-text slot, and copies
 * the error text back. apupd084 returns at once if either date is DateTime.MinValue. Otherwise it
 * creates two temporary indexes on TCFE001 and TENT001 and commits. It then walks company rows
 * with their TCFE001 documents, then entity rows with their TENT001 documents, calling pnuc175
 * once per document. Finally it drops the indexes, commits again and shows the elapsed seconds.
 * Any exception rolls back to the last commit and becomes the returned error text.
 */
using System;
using System.Collections;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Windows;

namespace GeneXus.Programs {
	/// <summary>
	/// GXJWin subclass whose only member is a constructor that hands the handle and model context
	/// to the base class.
	/// </summary>
	public class pupd084_wrapper : GXJWin
	{
			public pupd084_wrapper( int hnd , com.genexus.ModelContext jContext )
         	:base( hnd, jContext)
			{
			}
	}
	public class pupd084 : GXWinProcedure {
		public pupd084( int hnd ,
				 com.genexus.ModelContext jContext )
		:base(hnd, jContext)

		{
			// This instance builds its own context, so it owns the connections and cleanup closes
			// them.
			IsMain = true;
			context = new GeneXus.Application.GxContext( ) ; ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
		}

		public pupd084()
		{
			context = new GeneXus.Application.GxContext( ) ; ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public pupd084(IGxContext context)
		:base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public pupd084( IGxContext context ,
				 int hnd ,
				 com.genexus.ModelContext jContext )
		:base(hnd, jContext)

		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry: the dates are stored first, and initialize resets the context error
		/// before the delegated run.
		/// </summary>
		public void execute( DateTime aP0_DtaInicial ,
							DateTime aP1_DtaFim ,
							out string aP2_ErrorDsc )
		{
			this.AV2DtaInicial = aP0_DtaInicial;
			this.AV3DtaFim = aP1_DtaFim;
			this.AV4ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP2_ErrorDsc=this.AV4ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but it returns the error text instead of using an out parameter.
		/// </summary>
		public string executeUdp( DateTime aP0_DtaInicial ,
								  DateTime aP1_DtaFim )
		{
			this.AV2DtaInicial = aP0_DtaInicial;
			this.AV3DtaFim = aP1_DtaFim;
			this.AV4ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP2_ErrorDsc=this.AV4ErrorDsc;
			return AV4ErrorDsc ;
		}

		/// <summary>
		/// Queues the run on a fresh instance with its own context, set up from this one through
		/// SetSubmitInitialConfig, and returns without waiting.
		/// </summary>
		public void executeSubmit( DateTime aP0_DtaInicial ,
								   DateTime aP1_DtaFim ,
								   out string aP2_ErrorDsc )
		{
			pupd084 objpupd084;
			objpupd084 = new pupd084();
			objpupd084.AV2DtaInicial = aP0_DtaInicial;
			objpupd084.AV3DtaFim = aP1_DtaFim;
			objpupd084.AV4ErrorDsc = "" ;
			objpupd084.context.SetSubmitInitialConfig(context);
			objpupd084.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objpupd084);
			aP2_ErrorDsc=this.AV4ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback: stateInfo is the instance queued by executeSubmit; exceptions are
		/// logged to the event log and rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd084)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw (e);
			}
		}

		void executePrivate( )
		{
			// Argument order must match apupd084.execute: start date, end date, error text; the
			// third slot receives the out value.
			args = new Object[] {(DateTime)AV2DtaInicial,(DateTime)AV3DtaFim,(String)AV4ErrorDsc} ;
			ClassLoader.Execute("pupd084","GeneXus.Programs.apupd084", new Object[] {context, remoteHandle, jContext}, "execute", args);
			// The reflective call writes out parameters back into args, so slot 2 holds the error
			// text when the array keeps its three entries.
			if ( ( args != null ) && ( args.Length == 3 ) )
			{
				AV4ErrorDsc = (String)(args[2]) ;
			}
			cleanup();
		}

		public override int getOutputType()
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections are closed only when this object created its own context.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
			return  ;
		}

		private DateTime AV2DtaInicial ;
		private DateTime AV3DtaFim ;
		private String AV4ErrorDsc ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
		private String aP2_ErrorDsc ;
	}

	/// <summary>
	/// Pass-through GXJWin wrapper; Main creates one and registers it as
	/// com.genexus.Application.realMainProgram.
	/// </summary>
	public class apupd084_wrapper : GXJWin
	{
			public apupd084_wrapper( int hnd , com.genexus.ModelContext jContext )
         	:base( hnd, jContext)
			{
			}
	}
	public class apupd084 : GXWinProcedure {
		/// <summary>
		/// Command-line entry: strips config-file switches, sets up the Java-side application and
		/// model context, then runs executeCmdLine.
		/// </summary>
		public static int Main( String[] args ) {
			try
			{
				ArrayList pars = new ArrayList();
				foreach ( String arg in args )
				{
					// The literal is a backslash plus "config:", eight characters, so Substring(8)
					// keeps only the file name; such arguments are removed from the positional
					// list.
					if ( arg.StartsWith("\\config:") )
						Config.ConfigFileName = arg.Substring(8);
					else
						pars.Add( arg );
				}
				args = (String[])(pars.ToArray(typeof(String)));
				java.lang.Class mainclass = java.lang.Class.FromType(typeof (apupd084_wrapper));
				com.genexus.Application.init(mainclass);
				com.genexus.ModelContext context = new com.genexus.ModelContext( mainclass);
				apupd084_wrapper mainWrapper = new apupd084_wrapper( -1, context);
				apupd084 mainProgram = new apupd084( -1, context);
				com.genexus.Application.realMainProgram = mainWrapper;
				mainProgram.executeCmdLine(args);
				return 0;
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw (e);
			}
		}

		/// <summary>
		/// Positional arguments: start date, end date, error text. Any missing date stays
		/// DateTime.MinValue, which makes executePrivate return without work.
		/// </summary>
		public void executeCmdLine( String[] args )
		{
			DateTime aP0_DtaInicial = DateTime.MinValue ;
			if (0 < args.Length)
			{
				aP0_DtaInicial = context.localUtil.CToD(args[0], 2);
			}
			DateTime aP1_DtaFim = DateTime.MinValue ;
			if (1 < args.Length)
			{
				aP1_DtaFim = context.localUtil.CToD(args[1], 2);
			}
			String aP2_ErrorDsc = "";
			if (2 < args.Length)
			{
				// This value is replaced by the out argument of execute, so a third argument has
				// no effect on the run.
				aP2_ErrorDsc = args[2];
			}
			execute(aP0_DtaInicial, aP1_DtaFim, out aP2_ErrorDsc );

		}

		public apupd084( int hnd ,
				 com.genexus.ModelContext jContext )
		:base(hnd, jContext)

		{
			IsMain = true;
			context = new GeneXus.Application.GxContext( ) ; ;
			DataStoreUtil.LoadDataStores( context);
			// Only the self-owning constructors set the Blank theme; the context-sharing ones
			// leave the caller's theme as it is.
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public apupd084()
		{
			context = new GeneXus.Application.GxContext( ) ; ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public apupd084(IGxContext context)
		:base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public apupd084( IGxContext context ,
				 int hnd ,
				 com.genexus.ModelContext jContext )
		:base(hnd, jContext)

		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores both dates, clears the error text, builds the cursor buffers in initialize and
		/// then runs the batch.
		/// </summary>
		public void execute( DateTime aP0_DtaInicial ,
							DateTime aP1_DtaFim ,
							out string aP2_ErrorDsc )
		{
			this.AV21DtaInicial = aP0_DtaInicial;
			this.AV22DtaFim = aP1_DtaFim;
			this.AV16ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP2_ErrorDsc=this.AV16ErrorDsc;
		}

		public string executeUdp( DateTime aP0_DtaInicial ,
								  DateTime aP1_DtaFim )
		{
			this.AV21DtaInicial = aP0_DtaInicial;
			this.AV22DtaFim = aP1_DtaFim;
			this.AV16ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP2_ErrorDsc=this.AV16ErrorDsc;
			return AV16ErrorDsc ;
		}

		/// <summary>
		/// Background variant: the queued instance carries the dates, and this method returns its
		/// own error field, not the queued run's result.
		/// </summary>
		public void executeSubmit( DateTime aP0_DtaInicial ,
								   DateTime aP1_DtaFim ,
								   out string aP2_ErrorDsc )
		{
			apupd084 objapupd084;
			objapupd084 = new apupd084();
			objapupd084.AV21DtaInicial = aP0_DtaInicial;
			objapupd084.AV22DtaFim = aP1_DtaFim;
			objapupd084.AV16ErrorDsc = "" ;
			objapupd084.context.SetSubmitInitialConfig(context);
			objapupd084.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objapupd084);
			aP2_ErrorDsc=this.AV16ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apupd084)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw (e);
			}
		}

		void executePrivate( )
		{
			// Either date left at DateTime.MinValue counts as missing; the run ends through
			// cleanup with an empty error text.
			if ( (DateTime.MinValue==AV21DtaInicial) || (DateTime.MinValue==AV22DtaFim) )
			{
				cleanup();
				return  ;
			}
			try
			{
				// Start time kept for the total-duration message at the end.
				AV27IncioProceso = DateTimeUtil.Now( context) ;
				jContext.msgStatus( "[Etapa 1/3] Criando índices temporários...");
				// IF NOT EXISTS lets a rerun skip creation when the index is already there; each
				// statement runs through S1194, which clears AV17SQL afterwards.
				AV17SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE001_TMP') CREATE NONCLUSTERED INDEX [UTCFE001_TMP] ON [TCFE001] ([EmpC"+"odigo],[CFEStatus],[CFEDatAssinatura]) INCLUDE ([CFEtipo],[CFESerie],[CFENumero],[CFEEmpRuc],[CFEEmpCodDGI"+"Sucursal])" ;
				S1194 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				AV17SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT001_TMP') CREATE NONCLUSTERED INDEX [UTENT001_TMP] ON [TENT001] ([EmpR"+"uc],[EntEstado],[EntDtaHraImportacao]) INCLUDE ([EntRutEmi],[EntCodDGISucursal],[EntTipo],[EntSerie],[EntNumero])" ;
				S1194 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				// Commits the index creation before the long data stages, so a later rollback does
				// not undo it.
				context.CommitDataStores( "PUPD084");
				jContext.msgStatus( "[Etapa 2/3] Processando a carga de dados na TNUC029... | Origem TCFE001");
				/* Using cursor P00KZ2 */
				pr_default.execute(0);
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P00KZ2_A1EmpCodigo[0];
					A1285EmpSucStatus = P00KZ2_A1285EmpSucStatus[0];
					A451EmpAmbiente = P00KZ2_A451EmpAmbiente[0];
					A169ProCodigo = P00KZ2_A169ProCodigo[0];
					A1285EmpSucStatus = P00KZ2_A1285EmpSucStatus[0];
					/* Using cursor P00KZ3 */
					pr_default.execute(1, new Object[] {A1EmpCodigo, AV21DtaInicial, AV22DtaFim});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A29CFEStatus = P00KZ3_A29CFEStatus[0];
						A448CFEDatAssinatura = P00KZ3_A448CFEDatAssinatura[0];
						A446CFEEmpRuc = P00KZ3_A446CFEEmpRuc[0];
						A447CFEEmpCodDGISucursal = P00KZ3_A447CFEEmpCodDGISucursal[0];
						A26CFEtipo = P00KZ3_A26CFEtipo[0];
						A27CFESerie = P00KZ3_A27CFESerie[0];
						A28CFENumero = P00KZ3_A28CFENumero[0];
						// Copies the document fields into the AV parameters read by S12105; origin
						// "E" marks TCFE001 documents.
						AV9CFEDatAssinatura = A448CFEDatAssinatura;
						AV10CFEEmpRuc = A446CFEEmpRuc;
						AV11CFEEmpCodDGISucursal = A447CFEEmpCodDGISucursal;
						AV12CFEtipo = A26CFEtipo;
						AV13OrigemComprovante = "E";
						S12105 ();
						if (returnInSub)
						{
							pr_default.close(1);
							cleanup();
							return;
						}
						pr_default.readNext(1);
					}
					pr_default.close(1);
					pr_default.readNext(0);
				}
				pr_default.close(0);
				jContext.msgStatus( "[Etapa 3/3] Processando a carga de dados na TNUC029... | Origem TENT001");
				/* Using cursor P00KZ4 */
				pr_default.execute(2);
				while ( (pr_default.getStatus(2) != 101) )
				{
					A156EmpRuc = P00KZ4_A156EmpRuc[0];
					A1286EmpStatus = P00KZ4_A1286EmpStatus[0];
					/* Using cursor P00KZ5 */
					pr_default.execute(3, new Object[] {A156EmpRuc, AV21DtaInicial, AV22DtaFim});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1088EntEstado = P00KZ5_A1088EntEstado[0];
						n1088EntEstado = P00KZ5_n1088EntEstado[0];
						A1355EntDtaHraImportacao = P00KZ5_A1355EntDtaHraImportacao[0];
						n1355EntDtaHraImportacao = P00KZ5_n1355EntDtaHraImportacao[0];
						A284EntTipo = P00KZ5_A284EntTipo[0];
						A282EntRutEmi = P00KZ5_A282EntRutEmi[0];
						A285EntSerie = P00KZ5_A285EntSerie[0];
						A286EntNumero = P00KZ5_A286EntNumero[0];
						// The import timestamp has its time part dropped, so S12105 sees a plain
						// date; the branch is fixed at 0 and origin "R" marks TENT001 rows.
						AV9CFEDatAssinatura = DateTimeUtil.ResetTime( A1355EntDtaHraImportacao ) ;
						AV10CFEEmpRuc = A156EmpRuc;
						AV11CFEEmpCodDGISucursal = 0;
						AV12CFEtipo = A284EntTipo;
						AV13OrigemComprovante = "R";
						S12105 ();
						if (returnInSub)
						{
							pr_default.close(3);
							cleanup();
							return;
						}
						pr_default.readNext(3);
					}
					pr_default.close(3);
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// The drop statements run only on the normal path; the EXISTS guard skips the drop
				// when the index is absent.
				AV17SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE001_TMP') DROP INDEX [UTCFE001_TMP] ON [TCFE001]" ;
				S1194 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				AV17SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT001_TMP') DROP INDEX [UTENT001_TMP] ON [TENT001]" ;
				S1194 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				context.CommitDataStores( "PUPD084");
				AV26FimProcesso = DateTimeUtil.Now( context) ;
				// TDiff of end minus start is formatted with no decimals and trimmed; a difference
				// of 42 displays as "Tempo Total: 42 segundos".
				AV25MsgFinal = "Tempo Total: " + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.TDiff( AV26FimProcesso, AV27IncioProceso )), 10, 0)) + " segundos";
				jContext.msgStatus( AV25MsgFinal);
			}
			catch ( Exception e )
			{
				// Rolls back to the last commit, sets error code 101 and returns the full
				// exception text as the error description.
				context.RollbackDataStores( "PUPD084");
				AV15ErrorCode = 101;
				AV16ErrorDsc = e.ToString();
			}
			cleanup();
		}

		/// <summary>
		/// Runs the text in AV17SQL as one direct command on the default data store, skipping blank
		/// text. It prefixes a space, drops the command after execution and clears AV17SQL, so a
		/// repeated call does nothing until new SQL is set.
		/// </summary>
		protected void S1194( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17SQL)) )
			{
				cmdBuffer = " " + AV17SQL;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				AV17SQL = "";
			}
		}

		/// <summary>
		/// Splits AV9CFEDatAssinatura into year and month and passes them with EmpRuc, branch,
		/// origin and type to pnuc175. A date in month 7 sends month 7 and that date's year; both
		/// are cast to short.
		/// </summary>
		protected void S12105( )
		{
			AV18auxMonth = (short)(DateTimeUtil.Month( AV9CFEDatAssinatura));
			new pnuc175(context, remoteHandle, jContext ).execute(  (short)(DateTimeUtil.Year( AV9CFEDatAssinatura)),  AV18auxMonth,  AV10CFEEmpRuc,  AV11CFEEmpCodDGISucursal,  AV13OrigemComprovante,  AV12CFEtipo) ;
		}

		public override int getOutputType()
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Closes connections only for a self-owning instance, then calls exitApplication on every
		/// path, including the early returns in executePrivate.
		/// </summary>
		public void cleanup( )
		{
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
		/// Must run before executePrivate: it allocates the one-element buffers the provider fills.
		/// The array order in the DataStoreProvider call fixes cursor indices 0 to 3, matching the
		/// pr_default.execute numbers.
		/// </summary>
		public override void initialize( )
		{
			AV27IncioProceso = DateTime.MinValue;
			AV17SQL = "";
			scmdbuf = "";
			P00KZ2_A1EmpCodigo = new long[1] ;
			P00KZ2_A1285EmpSucStatus = new short[1] ;
			P00KZ2_A451EmpAmbiente = new short[1] ;
			P00KZ2_A169ProCodigo = new long[1] ;
			P00KZ3_A1EmpCodigo = new long[1] ;
			P00KZ3_A29CFEStatus = new short[1] ;
			P00KZ3_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00KZ3_A446CFEEmpRuc = new String[] {""} ;
			P00KZ3_A447CFEEmpCodDGISucursal = new short[1] ;
			P00KZ3_A26CFEtipo = new short[1] ;
			P00KZ3_A27CFESerie = new String[] {""} ;
			P00KZ3_A28CFENumero = new int[1] ;
			A448CFEDatAssinatura = DateTime.MinValue;
			A446CFEEmpRuc = "";
			A27CFESerie = "";
			AV9CFEDatAssinatura = DateTime.MinValue;
			AV10CFEEmpRuc = "";
			AV13OrigemComprovante = "";
			P00KZ4_A156EmpRuc = new String[] {""} ;
			P00KZ4_A1286EmpStatus = new short[1] ;
			A156EmpRuc = "";
			P00KZ5_A156EmpRuc = new String[] {""} ;
			P00KZ5_A1088EntEstado = new short[1] ;
			// The n-prefixed flags are filled by cursor 3 alongside the values they accompany.
			P00KZ5_n1088EntEstado = new bool[] {false} ;
			P00KZ5_A1355EntDtaHraImportacao = new DateTime[] {DateTime.MinValue} ;
			P00KZ5_n1355EntDtaHraImportacao = new bool[] {false} ;
			P00KZ5_A284EntTipo = new short[1] ;
			P00KZ5_A282EntRutEmi = new String[] {""} ;
			P00KZ5_A285EntSerie = new String[] {""} ;
			P00KZ5_A286EntNumero = new int[1] ;
			A1355EntDtaHraImportacao = DateTime.MinValue;
			A282EntRutEmi = "";
			A285EntSerie = "";
			AV26FimProcesso = DateTime.MinValue;
			AV25MsgFinal = "";
			cmdBuffer = "";
			pr_default = new DataStoreProvider(context, new apupd084__default(),
				new Object[][] {
					new Object[] {
					P00KZ2_A1EmpCodigo, P00KZ2_A1285EmpSucStatus, P00KZ2_A451EmpAmbiente, P00KZ2_A169ProCodigo
					}
					, new Object[] {
					P00KZ3_A1EmpCodigo, P00KZ3_A29CFEStatus, P00KZ3_A448CFEDatAssinatura, P00KZ3_A446CFEEmpRuc, P00KZ3_A447CFEEmpCodDGISucursal, P00KZ3_A26CFEtipo, P00KZ3_A27CFESerie, P00KZ3_A28CFENumero
					}
					, new Object[] {
					P00KZ4_A156EmpRuc, P00KZ4_A1286EmpStatus
					}
					, new Object[] {
					P00KZ5_A156EmpRuc, P00KZ5_A1088EntEstado, P00KZ5_n1088EntEstado, P00KZ5_A1355EntDtaHraImportacao, P00KZ5_n1355EntDtaHraImportacao, P00KZ5_A284EntTipo, P00KZ5_A282EntRutEmi, P00KZ5_A285EntSerie, P00KZ5_A286EntNumero
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A1285EmpSucStatus ;
		private short A451EmpAmbiente ;
		private short A29CFEStatus ;
		private short A447CFEEmpCodDGISucursal ;
		private short A26CFEtipo ;
		private short AV11CFEEmpCodDGISucursal ;
		private short AV12CFEtipo ;
		private short A1286EmpStatus ;
		private short A1088EntEstado ;
		private short A284EntTipo ;
		private short AV15ErrorCode ;
		private short AV18auxMonth ;
		private int A28CFENumero ;
		private int A286EntNumero ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private String scmdbuf ;
		private String A446CFEEmpRuc ;
		private String AV10CFEEmpRuc ;
		private String A156EmpRuc ;
		private String A282EntRutEmi ;
		private String cmdBuffer ;
		private DateTime AV27IncioProceso ;
		private DateTime A1355EntDtaHraImportacao ;
		private DateTime AV26FimProcesso ;
		private DateTime AV21DtaInicial ;
		private DateTime AV22DtaFim ;
		private DateTime A448CFEDatAssinatura ;
		private DateTime AV9CFEDatAssinatura ;
		/// <summary>
		/// Checked after every S1194 and S12105 call to end the run through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n1088EntEstado ;
		private bool n1355EntDtaHraImportacao ;
		/// <summary>
		/// Pending SQL text for S1194; empty after each execution.
		/// </summary>
		private String AV17SQL ;
		private String AV16ErrorDsc ;
		private String A27CFESerie ;
		private String AV13OrigemComprovante ;
		private String A285EntSerie ;
		private String AV25MsgFinal ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Owns the four cursors set up in initialize; indices 0 to 3 select the queries.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00KZ2_A1EmpCodigo ;
		private short[] P00KZ2_A1285EmpSucStatus ;
		private short[] P00KZ2_A451EmpAmbiente ;
		private long[] P00KZ2_A169ProCodigo ;
		private long[] P00KZ3_A1EmpCodigo ;
		private short[] P00KZ3_A29CFEStatus ;
		private DateTime[] P00KZ3_A448CFEDatAssinatura ;
		private String[] P00KZ3_A446CFEEmpRuc ;
		private short[] P00KZ3_A447CFEEmpCodDGISucursal ;
		private short[] P00KZ3_A26CFEtipo ;
		private String[] P00KZ3_A27CFESerie ;
		private int[] P00KZ3_A28CFENumero ;
		private String[] P00KZ4_A156EmpRuc ;
		private short[] P00KZ4_A1286EmpStatus ;
		private String[] P00KZ5_A156EmpRuc ;
		private short[] P00KZ5_A1088EntEstado ;
		private bool[] P00KZ5_n1088EntEstado ;
		private DateTime[] P00KZ5_A1355EntDtaHraImportacao ;
		private bool[] P00KZ5_n1355EntDtaHraImportacao ;
		private short[] P00KZ5_A284EntTipo ;
		private String[] P00KZ5_A282EntRutEmi ;
		private String[] P00KZ5_A285EntSerie ;
		private int[] P00KZ5_A286EntNumero ;
		private GxCommand RGZ ;
		private String aP2_ErrorDsc ;
	}
}
