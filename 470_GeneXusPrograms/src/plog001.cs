/*
 * Writes one log record through the insert cursor of plog001__default, stamped with a sequence
 * number, a timestamp, and thread, machine, memory and session values. execute copies its twelve
 * arguments into AV fields and initialize builds the data store provider. executePrivate then
 * takes the runtime values from pnuc055, and S111 maps everything onto the A fields and runs the
 * insert. When the insert reports status 1, S111 calls itself to retry with a fresh sequence,
 * bounded by a shared counter. cleanup then commits and, for a top-level instance, closes
 * connections.
 */
using GeneXus.Windows;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;

namespace GeneXus.Programs {
	/// <summary>
	/// Thin wrapper that only forwards its handle and model context to GXJWin.
	/// </summary>
	public class plog001_wrapper : GXJWin
	{
		public plog001_wrapper( int hnd,  com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
		}
	}

	public class plog001 : GXWinProcedure
	{
		/// <summary>
		/// Top-level construction: it owns a new context with its data stores loaded, and IsMain
		/// true makes cleanup close its connections.
		/// </summary>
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
		/// Nested construction: it shares the caller's context, and IsMain false leaves those
		/// connections open in cleanup.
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

		/// <summary>
		/// Runs synchronously on this instance. initialize must come after the argument copies and
		/// before executePrivate, since it builds the provider the insert uses.
		/// </summary>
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
		/// Runs asynchronously on a fresh top-level instance that receives the arguments and this
		/// context's submit configuration. It returns as soon as executePrivateCatch is queued on
		/// the thread pool.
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
		/// Worker-thread entry: writes any exception to the event log and rethrows it.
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
			// Fills the thread id, machine name, memory amount and session id that every attempt
			// in S111 writes.
			new pnuc055(context, remoteHandle, jContext ).execute( out  AV22LogUidThread, out  AV23LogNomMaquina, out  AV24LogQtdMemoria, out  AV25LogSesId) ;
			// Resets the attempt counter that S111 uses to bound its retries.
			AV27Count = 0;
			/* Execute user subroutine: 'CREATELOG' */
			S111 ();
			// Both branches end in cleanup, which commits even when the retry limit stopped the
			// insert attempts.
			if (returnInSub)
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// Performs one insert attempt and recurses on failure. The counter bounds the depth to at
		/// most 50 inserts: the 51st call sets returnInSub and returns before fetching a sequence.
		/// </summary>
		protected void S111( )
		{
			/* 'CREATELOG' Routine */
			AV27Count = (short)(AV27Count+1);
			if ( ( AV27Count > 50 ) )
			{
				returnInSub = true;
				return;
			}
			// Asks pnuc019 for the next sequential number for TNUC010, so each retry inserts under
			// a new number.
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
			GXt_dtime2 = A211LogDtaHora;
			// The timestamp comes from pnuc140 on each attempt.
			new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime2) ;
			A211LogDtaHora = GXt_dtime2;
			A212LogObj = AV17LogObj;
			A213LogTipo = AV19LogTipo;
			// A blank or whitespace-only RUC is stored as null: the value becomes empty and its
			// null flag is set.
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
			// Company code 0 is stored as null the same way; for example, EmpCodigo 0 gives
			// A1EmpCodigo 0 with n1EmpCodigo true.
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
			// The signature date and report sequence end with their null flags set, so every
			// record leaves both columns null.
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
			// Marks TNUC010 as changed in the smart cache, whether or not the insert succeeded.
			dsDefault.SmartCacheProvider.SetUpdated("TNUC010") ;
			// Status 1 is treated as a failed insert: Gx_err and the GXM_noupdate message are set
			// and another attempt follows. Otherwise both are cleared.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				/* End Insert */
				/* Execute user subroutine: 'CREATELOG' */
				S111 ();
				// Once the limit is reached deeper in the recursion, returnInSub unwinds every
				// level, leaving Gx_err at 1.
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
			// Commits under the name PLOG001 before releasing cursors. Connections close only for
			// a top-level instance.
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
			// The provider gets one cursor slot with no output buffers, since cursor 0 is only
			// executed with input values here.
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
		/// <summary>
		/// Set by S111 when the attempt limit is hit, telling executePrivate to stop.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// The n-prefixed flags travel with their A values into the insert and mark the column null
		/// when true.
		/// </summary>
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
