using GeneXus.Windows;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;

namespace GeneXus.Programs {
	public class pcfe118 : GXWinProcedure {
		public pcfe118( int hnd,  com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			 		this.IsMain = true;
			 		context = new GxContext( );
			 		DataStoreUtil.LoadDataStores( context);
			 		context.SetDefaultTheme("Blank");
			 		dsDefault = context.GetDataStore("Default");
		}

		public pcfe118( )
		{
			 		context = new GxContext( );
			 		DataStoreUtil.LoadDataStores( context);
			 		dsDefault = this.context.GetDataStore("Default");
			 		this.IsMain = true;
			 		context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested-call constructor. It reuses the caller's context and does not load data stores,
		/// so the caller keeps ownership of the connections.
		/// </summary>
		public pcfe118( IGxContext context ) : base(-1, (com.genexus.ModelContext)null)
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pcfe118( IGxContext context, int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext)
		{
			 		this.context = context;
			 		this.IsMain = false;
			 		dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Looks for a registered number range for the company, receipt type, series and number.
		/// aP6_Existe is true when at least one row matches.
		/// </summary>
		public void execute( short aP0_RepTipo ,
							 long aP1_EmpCodigo ,
							 short aP2_RepTipCFE ,
							 string aP3_RepCFESerie ,
							 int aP4_RepCFENumero ,
							 string aP5_EmpRuc ,
							 out bool aP6_Existe )
		{
			this.AV10RepTipo = aP0_RepTipo;
			this.AV9EmpCodigo = aP1_EmpCodigo;
			this.AV11RepTipCFE = aP2_RepTipCFE;
			this.AV12RepCFESerie = aP3_RepCFESerie;
			this.AV13RepCFENumero = aP4_RepCFENumero;
			this.AV8EmpRuc = aP5_EmpRuc;
			// The output is reset before each run, so a reused instance never reports an earlier
			// match.
			this.AV14Existe = false ;
			initialize();
			executePrivate();
			aP6_Existe=this.AV14Existe;
		}

		/// <summary>
		/// Same lookup as execute, but the result is returned instead of passed out.
		/// </summary>
		public bool executeUdp( short aP0_RepTipo ,
								long aP1_EmpCodigo ,
								short aP2_RepTipCFE ,
								string aP3_RepCFESerie ,
								int aP4_RepCFENumero ,
								string aP5_EmpRuc )
		{
			this.AV10RepTipo = aP0_RepTipo;
			this.AV9EmpCodigo = aP1_EmpCodigo;
			this.AV11RepTipCFE = aP2_RepTipCFE;
			this.AV12RepCFESerie = aP3_RepCFESerie;
			this.AV13RepCFENumero = aP4_RepCFENumero;
			this.AV8EmpRuc = aP5_EmpRuc;
			this.AV14Existe = false ;
			initialize();
			executePrivate();
			aP6_Existe=this.AV14Existe;
			return AV14Existe ;
		}

		/// <summary>
		/// Runs the lookup on a thread-pool thread using a new instance that shares this context's
		/// submit settings. aP6_Existe is filled from this instance's own field and does not wait
		/// for the background lookup.
		/// </summary>
		public void executeSubmit( short aP0_RepTipo ,
								   long aP1_EmpCodigo ,
								   short aP2_RepTipCFE ,
								   string aP3_RepCFESerie ,
								   int aP4_RepCFENumero ,
								   string aP5_EmpRuc ,
								   out bool aP6_Existe )
		{
			pcfe118 objpcfe118;
			objpcfe118 = new pcfe118();
			objpcfe118.AV10RepTipo = aP0_RepTipo;
			objpcfe118.AV9EmpCodigo = aP1_EmpCodigo;
			objpcfe118.AV11RepTipCFE = aP2_RepTipCFE;
			objpcfe118.AV12RepCFESerie = aP3_RepCFESerie;
			objpcfe118.AV13RepCFENumero = aP4_RepCFENumero;
			objpcfe118.AV8EmpRuc = aP5_EmpRuc;
			objpcfe118.AV14Existe = false ;
			objpcfe118.context.SetSubmitInitialConfig(context);
			objpcfe118.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe118);
			aP6_Existe=this.AV14Existe;
		}

		/// <summary>
		/// Background entry point. The exception is written to the event log and rethrown, so the
		/// failure is recorded before the worker thread faults.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe118)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV17GXLvl2 = 0;
			// Prepares the dynamic filter for cursor 0 from the given values. The int array lists
			// the condition codes the data-store class uses to build the WHERE clause, so its
			// order must follow the object array above.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV8EmpRuc ,
												 A933RepEmpRuc ,
												 AV9EmpCodigo ,
												 AV10RepTipo ,
												 AV13RepCFENumero ,
												 AV12RepCFESerie ,
												 AV11RepTipCFE ,
												 A1EmpCodigo ,
												 A194RepTipo ,
												 A198RepCFENumIni ,
												 A199RepCFENumFim ,
												 A200RepCFESerie ,
												 A201RepTipCFE } ,
												 new int[]{
												 7, 7, 10, 4, 2, 3, 7, 2, 4, 10, 2, 3, 10, 3, 10, 7, 10, 2, 10
												 }
			});
			/* Using cursor P00IG2 */
			pr_default.execute(0, new Object[] {AV9EmpCodigo, AV10RepTipo, AV13RepCFENumero, AV13RepCFENumero, AV12RepCFESerie, AV11RepTipCFE, AV8EmpRuc});
			// Status 101 means no more rows. Only the first matching row is read, because the
			// break below stops the loop, so one covering range is enough to report a match.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A933RepEmpRuc = P00IG2_A933RepEmpRuc[0];
				n933RepEmpRuc = P00IG2_n933RepEmpRuc[0];
				A199RepCFENumFim = P00IG2_A199RepCFENumFim[0];
				n199RepCFENumFim = P00IG2_n199RepCFENumFim[0];
				A198RepCFENumIni = P00IG2_A198RepCFENumIni[0];
				n198RepCFENumIni = P00IG2_n198RepCFENumIni[0];
				A200RepCFESerie = P00IG2_A200RepCFESerie[0];
				n200RepCFESerie = P00IG2_n200RepCFESerie[0];
				A201RepTipCFE = P00IG2_A201RepTipCFE[0];
				n201RepTipCFE = P00IG2_n201RepTipCFE[0];
				A1EmpCodigo = P00IG2_A1EmpCodigo[0];
				n1EmpCodigo = P00IG2_n1EmpCodigo[0];
				A194RepTipo = P00IG2_A194RepTipo[0];
				A193RepCodigo = P00IG2_A193RepCodigo[0];
				AV17GXLvl2 = 1;
				AV14Existe = true;
				break;
			}
			pr_default.close(0);
			// AV17GXLvl2 stays 0 only when the cursor returned no row, so the result is false when
			// no range matches.
			if ( AV17GXLvl2 == 0 )
			{
				AV14Existe = false;
			}
			cleanup();
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections are closed only when this procedure created its own context (IsMain). A
		/// shared caller context stays open.
		/// </summary>
		public override void cleanup()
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

		public override void initialize( )
		{
			scmdbuf = "";
			A933RepEmpRuc = "";
			A200RepCFESerie = "";
			P00IG2_A933RepEmpRuc = new string[] {""} ;
			P00IG2_n933RepEmpRuc = new bool[] {false} ;
			P00IG2_A199RepCFENumFim = new int[1] ;
			P00IG2_n199RepCFENumFim = new bool[] {false} ;
			P00IG2_A198RepCFENumIni = new int[1] ;
			P00IG2_n198RepCFENumIni = new bool[] {false} ;
			P00IG2_A200RepCFESerie = new string[] {""} ;
			P00IG2_n200RepCFESerie = new bool[] {false} ;
			P00IG2_A201RepTipCFE = new short[1] ;
			P00IG2_n201RepTipCFE = new bool[] {false} ;
			P00IG2_A1EmpCodigo = new long[1] ;
			P00IG2_n1EmpCodigo = new bool[] {false} ;
			P00IG2_A194RepTipo = new short[1] ;
			P00IG2_A193RepCodigo = new long[1] ;
			pr_default = new DataStoreProvider(context, new pcfe118__default(),
				new Object[][] {
					new Object[] {
					P00IG2_A933RepEmpRuc, P00IG2_n933RepEmpRuc, P00IG2_A199RepCFENumFim, P00IG2_n199RepCFENumFim, P00IG2_A198RepCFENumIni, P00IG2_n198RepCFENumIni, P00IG2_A200RepCFESerie, P00IG2_n200RepCFESerie, P00IG2_A201RepTipCFE, P00IG2_n201RepTipCFE,
					P00IG2_A1EmpCodigo, P00IG2_n1EmpCodigo, P00IG2_A194RepTipo, P00IG2_A193RepCodigo
					}
				}
			);
			// Clears any earlier error code so that a failed earlier run does not leak into this
			// one.
			context.Gx_err = 0;
		}

		private short AV10RepTipo ;
		private short AV11RepTipCFE ;
		private short AV17GXLvl2 ;
		private short A194RepTipo ;
		private short A201RepTipCFE ;
		private int AV13RepCFENumero ;
		private int A198RepCFENumIni ;
		private int A199RepCFENumFim ;
		private long AV9EmpCodigo ;
		private long A1EmpCodigo ;
		private long A193RepCodigo ;
		private string AV8EmpRuc ;
		private string scmdbuf ;
		private string A933RepEmpRuc ;
		private bool AV14Existe ;
		private bool n933RepEmpRuc ;
		private bool n199RepCFENumFim ;
		private bool n198RepCFENumIni ;
		private bool n200RepCFESerie ;
		private bool n201RepTipCFE ;
		private bool n1EmpCodigo ;
		private string AV12RepCFESerie ;
		private string A200RepCFESerie ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00IG2_A933RepEmpRuc ;
		private bool[] P00IG2_n933RepEmpRuc ;
		private int[] P00IG2_A199RepCFENumFim ;
		private bool[] P00IG2_n199RepCFENumFim ;
		private int[] P00IG2_A198RepCFENumIni ;
		private bool[] P00IG2_n198RepCFENumIni ;
		private string[] P00IG2_A200RepCFESerie ;
		private bool[] P00IG2_n200RepCFESerie ;
		private short[] P00IG2_A201RepTipCFE ;
		private bool[] P00IG2_n201RepTipCFE ;
		private long[] P00IG2_A1EmpCodigo ;
		private bool[] P00IG2_n1EmpCodigo ;
		private short[] P00IG2_A194RepTipo ;
		private long[] P00IG2_A193RepCodigo ;
		private bool aP6_Existe ;
	}

	public class plog001_wrapper : GXJWin
	{
		public plog001_wrapper( int hnd,  com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
		}
	}

	public class plog001 : GXWinProcedure
	{
		public plog001( int hnd,  com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			 		this.IsMain = true;
			 		context = new GxContext( );
			 		DataStoreUtil.LoadDataStores( context);
			 		context.SetDefaultTheme("Blank");
			 		dsDefault = context.GetDataStore("Default");
		}

		public plog001( )
		{
			 		context = new GxContext( );
			 		DataStoreUtil.LoadDataStores( context);
			 		dsDefault = this.context.GetDataStore("Default");
			 		this.IsMain = true;
			 		context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested-call constructor. The caller's context is reused, so commits and connection
		/// closing follow the IsMain rules in cleanup.
		/// </summary>
		public plog001( IGxContext context ) : base(-1, (com.genexus.ModelContext)null)
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public plog001( IGxContext context, int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext)
		{
			 		this.context = context;
			 		this.IsMain = false;
			 		dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							 string aP1_EmpRuc ,
							 short aP2_LogCFETipo ,
							 int aP3_LogCFENro ,
							 string aP4_LogCFESerie ,
							 long aP5_LogLotCodigo ,
							 long aP6_LogCAECodigo ,
							 short aP7_LogOrigem ,
							 short aP8_LogErrCodigo ,
							 string aP9_LogErrDescricao ,
							 string aP10_LogObj ,
							 short aP11_LogTipo )
		{
			this.AV20EmpCodigo = aP0_EmpCodigo;
			this.AV21EmpRuc = aP1_EmpRuc;
			this.AV9LogCFETipo = aP2_LogCFETipo;
			this.AV10LogCFENro = aP3_LogCFENro;
			this.AV11LogCFESerie = aP4_LogCFESerie;
			this.AV12LogLotCodigo = aP5_LogLotCodigo;
			this.AV13LogCAECodigo = aP6_LogCAECodigo;
			this.AV14LogOrigem = aP7_LogOrigem;
			this.AV15LogErrCodigo = aP8_LogErrCodigo;
			this.AV16LogErrDescricao = aP9_LogErrDescricao;
			this.AV17LogObj = aP10_LogObj;
			this.AV19LogTipo = aP11_LogTipo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the log write on a thread-pool thread with its own instance. The caller returns
		/// before the row is inserted.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_EmpRuc ,
								   short aP2_LogCFETipo ,
								   int aP3_LogCFENro ,
								   string aP4_LogCFESerie ,
								   long aP5_LogLotCodigo ,
								   long aP6_LogCAECodigo ,
								   short aP7_LogOrigem ,
								   short aP8_LogErrCodigo ,
								   string aP9_LogErrDescricao ,
								   string aP10_LogObj ,
								   short aP11_LogTipo )
		{
			plog001 objplog001;
			objplog001 = new plog001();
			objplog001.AV20EmpCodigo = aP0_EmpCodigo;
			objplog001.AV21EmpRuc = aP1_EmpRuc;
			objplog001.AV9LogCFETipo = aP2_LogCFETipo;
			objplog001.AV10LogCFENro = aP3_LogCFENro;
			objplog001.AV11LogCFESerie = aP4_LogCFESerie;
			objplog001.AV12LogLotCodigo = aP5_LogLotCodigo;
			objplog001.AV13LogCAECodigo = aP6_LogCAECodigo;
			objplog001.AV14LogOrigem = aP7_LogOrigem;
			objplog001.AV15LogErrCodigo = aP8_LogErrCodigo;
			objplog001.AV16LogErrDescricao = aP9_LogErrDescricao;
			objplog001.AV17LogObj = aP10_LogObj;
			objplog001.AV19LogTipo = aP11_LogTipo;
			objplog001.context.SetSubmitInitialConfig(context);
			objplog001.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objplog001);
		}

		/// <summary>
		/// Records any failure of the background log write in the event log before rethrowing it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plog001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Machine name, memory, thread id and session id are read once per run. Every retry of
			// the insert reuses these values.
			new pnuc055(context, remoteHandle, jContext ).execute( out  AV22LogUidThread, out  AV23LogNomMaquina, out  AV24LogQtdMemoria, out  AV25LogSesId) ;
			// The attempt counter restarts at zero for each run, because S111 caps retries using
			// this value.
			AV27Count = 0;
			/* Execute user subroutine: 'CREATELOG' */
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// Builds and inserts one log row into TNUC010 and calls itself again when the insert
		/// reports a clash. AV27Count counts attempts across those calls, so at most 50 inserts are
		/// tried per run.
		/// </summary>
		protected void S111( )
		{
			/* 'CREATELOG' Routine */
			AV27Count = (short)(AV27Count+1);
			// On the 51st entry no insert is tried. returnInSub tells executePrivate and any outer
			// S111 call to unwind without further work, so the row may end up not written.
			if ( ( AV27Count > 50 ) )
			{
				returnInSub = true;
				return;
			}
			// Each attempt asks pnuc019 for a new value for TNUC010. Reusing AV8LogSequencial from
			// a failed attempt would clash on the same key again.
			GXt_int1 = AV8LogSequencial;
			new pnuc019(context, remoteHandle, jContext ).execute(  "TNUC010", out  GXt_int1) ;
			AV8LogSequencial = GXt_int1;
			A202LogSequencial = AV8LogSequencial;
			A203LogCFETipo = AV9LogCFETipo;
			A204LogCFENro = AV10LogCFENro;
			A205LogCFESerie = AV11LogCFESerie;
			A206LogLotCodigo = AV12LogLotCodigo;
			A207LogCAECodigo = AV13LogCAECodigo;
			A208LogOrigem = AV14LogOrigem;
			A209LogErrCodigo = AV15LogErrCodigo;
			A210LogErrDescricao = AV16LogErrDescricao;
			// The timestamp is taken again on every attempt, so a retried row carries the time of
			// the insert that was tried, not the time of the first call.
			GXt_dtime2 = A211LogDtaHora;
			new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime2) ;
			A211LogDtaHora = GXt_dtime2;
			A212LogObj = AV17LogObj;
			A213LogTipo = AV19LogTipo;
			// A company number that is blank or only trailing spaces is stored as a database null
			// instead of an empty string. The second flag assignment wins, so this branch always
			// ends with the column null.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21EmpRuc)) )
			{
				A878LogRuc = AV21EmpRuc;
				n878LogRuc = false;
			}
			else
			{
				A878LogRuc = "";
				n878LogRuc = false;
				n878LogRuc = true;
			}
			// A company code of zero is stored as null, so log rows with no company do not point
			// at company 0.
			if ( ! (0==AV20EmpCodigo) )
			{
				A1EmpCodigo = AV20EmpCodigo;
				n1EmpCodigo = false;
			}
			else
			{
				A1EmpCodigo = 0;
				n1EmpCodigo = false;
				n1EmpCodigo = true;
			}
			// Signature date and report sequence are always written as null by this procedure.
			A949LogRptDtaAssinatura = (DateTime)(DateTime.MinValue);
			n949LogRptDtaAssinatura = false;
			n949LogRptDtaAssinatura = true;
			A950LogRptSeq = 0;
			n950LogRptSeq = false;
			n950LogRptSeq = true;
			A1149LogUidThread = AV22LogUidThread;
			n1149LogUidThread = false;
			A1274LogNomMaquina = AV23LogNomMaquina;
			n1274LogNomMaquina = false;
			A1275LogQtdMemoria = AV24LogQtdMemoria;
			n1275LogQtdMemoria = false;
			A1276LogSesId = AV25LogSesId;
			n1276LogSesId = false;
			/* Using cursor P00IG3 */
			pr_default.execute(0, new Object[] {A202LogSequencial, A203LogCFETipo, A204LogCFENro, A205LogCFESerie, A206LogLotCodigo, A207LogCAECodigo, A208LogOrigem, A209LogErrCodigo, A210LogErrDescricao, A211LogDtaHora, A212LogObj, A213LogTipo, n1EmpCodigo, A1EmpCodigo, n878LogRuc, A878LogRuc, n949LogRptDtaAssinatura, A949LogRptDtaAssinatura, n950LogRptSeq, A950LogRptSeq, n1149LogUidThread, A1149LogUidThread, n1274LogNomMaquina, A1274LogNomMaquina, n1275LogQtdMemoria, A1275LogQtdMemoria, n1276LogSesId, A1276LogSesId});
			pr_default.close(0);
			// Marks TNUC010 as changed in the smart cache so later cached reads of the log table
			// do not return stale rows.
			dsDefault.SmartCacheProvider.SetUpdated("TNUC010") ;
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				/* End Insert */
				/* Execute user subroutine: 'CREATELOG' */
				S111 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup()
		{
			// The log insert is committed here, both after a normal finish and after the retry
			// limit is hit.
			context.CommitDataStores( "PLOG001");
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

		public override void initialize( )
		{
			AV23LogNomMaquina = "";
			AV25LogSesId = "";
			A205LogCFESerie = "";
			A210LogErrDescricao = "";
			A211LogDtaHora = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			A212LogObj = "";
			A878LogRuc = "";
			A949LogRptDtaAssinatura = (DateTime)(DateTime.MinValue);
			A1274LogNomMaquina = "";
			A1276LogSesId = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new plog001__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9LogCFETipo ;
		private short AV14LogOrigem ;
		private short AV15LogErrCodigo ;
		private short AV19LogTipo ;
		private short AV27Count ;
		private short A203LogCFETipo ;
		private short A208LogOrigem ;
		private short A209LogErrCodigo ;
		private short A213LogTipo ;
		private int AV10LogCFENro ;
		private int GX_INS66 ;
		private int A204LogCFENro ;
		private int A950LogRptSeq ;
		private long AV20EmpCodigo ;
		private long AV12LogLotCodigo ;
		private long AV13LogCAECodigo ;
		private long AV22LogUidThread ;
		private long AV24LogQtdMemoria ;
		private long AV8LogSequencial ;
		private long GXt_int1 ;
		private long A202LogSequencial ;
		private long A206LogLotCodigo ;
		private long A207LogCAECodigo ;
		private long A1EmpCodigo ;
		private long A1149LogUidThread ;
		private long A1275LogQtdMemoria ;
		private string AV21EmpRuc ;
		private string A878LogRuc ;
		private string Gx_emsg ;
		private DateTime A211LogDtaHora ;
		private DateTime GXt_dtime2 ;
		private DateTime A949LogRptDtaAssinatura ;
		private bool returnInSub ;
		private bool n878LogRuc ;
		private bool n1EmpCodigo ;
		private bool n949LogRptDtaAssinatura ;
		private bool n950LogRptSeq ;
		private bool n1149LogUidThread ;
		private bool n1274LogNomMaquina ;
		private bool n1275LogQtdMemoria ;
		private bool n1276LogSesId ;
		private string AV11LogCFESerie ;
		private string AV16LogErrDescricao ;
		private string AV17LogObj ;
		private string AV23LogNomMaquina ;
		private string AV25LogSesId ;
		private string A205LogCFESerie ;
		private string A210LogErrDescricao ;
		private string A212LogObj ;
		private string A1274LogNomMaquina ;
		private string A1276LogSesId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
