/*
 * Sends management reports for companies chosen by code. It first loads task settings (batch size,
 * execution count, retry count) from one cursor. It then selects companies in one of three ways:
 * all of them, the one matching a start code, or those in a code range. For each selected company
 * whose status is not 3, it asks pnuc172 for the task status with code 26. When that status is
 * "A", it logs a message through plog005 and passes the RUC and settings to pnuc595. Cursors fill
 * one-element arrays bound in initialize, and the shared returnInSub flag lets a subroutine stop
 * its caller's loop before cleanup runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc592 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// will also close the connections.
		/// </summary>
		public pnuc592( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain false
		/// leaves the connections open at cleanup.
		/// </summary>
		public pnuc592( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the code range, allocates the cursor buffers in initialize, then runs
		/// ExecutePrivate synchronously.
		/// </summary>
		public void execute( long aP0_EmpCodigoInicial ,
				 long aP1_EmpCodigoFinal )
		{
			this.AV61EmpCodigoInicial = aP0_EmpCodigoInicial;
			this.AV60EmpCodigoFinal = aP1_EmpCodigoFinal;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigoInicial ,
				 long aP1_EmpCodigoFinal )
		{
			this.AV61EmpCodigoInicial = aP0_EmpCodigoInicial;
			this.AV60EmpCodigoFinal = aP1_EmpCodigoFinal;
			// Stores the same range but hands the run to SubmitImpl instead of running it here.
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Settings must be loaded first, because S122 passes the batch size, retries and
			// execution count to pnuc595 for every company.
			S161 ();
			if (returnInSub)
			{
				this.cleanup();
				return;
			}
			// Only the start code decides the path. For example, (0, 99) processes all companies,
			// (5, 0) processes the company with code 5 alone, and (5, 9) processes the range.
			if ( (0==AV61EmpCodigoInicial) )
			{
				S111 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
			}
			else if ( ( 0!=AV61EmpCodigoInicial ) && (0==AV60EmpCodigoFinal) )
			{
				S141 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
			}
			else
			{
				S131 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
			}
			this.cleanup();
		}

		protected void S111( )
		{
			returnInSub = false;
			/* Optimized group. */
			/* Using cursor P019O2 */
			pr_default.execute(0);
			// The loop runs until the cursor reports status 101. Each row is copied into the AV
			// fields that S122 reads before S122 is called.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P019O2_A156EmpRuc[0];
				A810EmpRazSocial = P019O2_A810EmpRazSocial[0];
				A1286EmpStatus = P019O2_A1286EmpStatus[0];
				OV10EmpStatus = AV10EmpStatus;
				AV9EmpRuc = A156EmpRuc;
				AV27EmpRazSocial = A810EmpRazSocial;
				AV10EmpStatus = A1286EmpStatus;
				S122 ();
				// When S122 asks to stop, this cursor is closed before returning so the flag
				// reaches ExecutePrivate.
				if (returnInSub)
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* End optimized group. */
		}

		protected void S131( )
		{
			returnInSub = false;
			/* Optimized group. */
			/* Using cursor P019O3 */
			AV63RucCollection.Clear();
			// The first pass gathers the RUCs of the companies in the code range into
			// AV63RucCollection, without repeats.
			pr_default.execute(1, new Object[] {AV61EmpCodigoInicial, AV60EmpCodigoFinal});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpCodigo = P019O3_A1EmpCodigo[0];
				A156EmpRuc = P019O3_A156EmpRuc[0];
				AV62isJaTemRUT = false;
				AV66GXV1 = 1;
				// Linear search over the 1-based collection. For example, RUCs "A", "B", "A" in
				// that order leave ["A","B"], because the third matches at position 1.
				while ( AV66GXV1 <= AV63RucCollection.Count )
				{
					AV59AuxRuc = AV63RucCollection.GetString(AV66GXV1);
					if ( StringUtil.StrCmp(A156EmpRuc, AV59AuxRuc) == 0 )
					{
						AV62isJaTemRUT = true;
						if (true) break;
					}
					AV66GXV1 = (int)(AV66GXV1+1);
				}
				if ( ! AV62isJaTemRUT )
				{
					AV63RucCollection.Add(A156EmpRuc, 0);
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Cursor 2 is built with the gathered RUCs as a dynamic parameter, and its rows are
			// then handled exactly like those in S111.
			pr_default.dynParam(2, new Object[]{ new Object[]{
										A156EmpRuc,
										AV63RucCollection},
										new int[]{
										}
										});
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A156EmpRuc = P019O4_A156EmpRuc[0];
				A810EmpRazSocial = P019O4_A810EmpRazSocial[0];
				A1286EmpStatus = P019O4_A1286EmpStatus[0];
				OV10EmpStatus = AV10EmpStatus;
				AV9EmpRuc = A156EmpRuc;
				AV27EmpRazSocial = A810EmpRazSocial;
				AV10EmpStatus = A1286EmpStatus;
				S122 ();
				if (returnInSub)
				{
					pr_default.close(2);
					returnInSub = true;
					if (true) return;
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
			/* End optimized group. */
			AV63RucCollection.Clear();
		}

		protected void S141( )
		{
			returnInSub = false;
			/* Optimized group. */
			/* Using cursor P019O5 */
			pr_default.execute(3, new Object[] {AV61EmpCodigoInicial});
			// Only the first row is used: the break keeps the RUC of the first company returned
			// for the start code.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1EmpCodigo = P019O5_A1EmpCodigo[0];
				A156EmpRuc = P019O5_A156EmpRuc[0];
				AV9EmpRuc = A156EmpRuc;
				if (true) break;
			}
			pr_default.close(3);
			/* Using cursor P019O6 */
			pr_default.execute(4, new Object[] {AV9EmpRuc});
			// Reads the name and status for that RUC from the first matching row. If either cursor
			// returns no row, AV9EmpRuc and AV10EmpStatus keep their earlier values, which after
			// initialize are an empty string and 1.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A156EmpRuc = P019O6_A156EmpRuc[0];
				A810EmpRazSocial = P019O6_A810EmpRazSocial[0];
				A1286EmpStatus = P019O6_A1286EmpStatus[0];
				OV10EmpStatus = AV10EmpStatus;
				AV27EmpRazSocial = A810EmpRazSocial;
				AV10EmpStatus = A1286EmpStatus;
				if (true) break;
			}
			pr_default.close(4);
			/* End optimized group. */
			S122 ();
			// S122 runs once here, whether or not either cursor found a row, and its flag is
			// passed on to ExecutePrivate.
			if (returnInSub) return;
		}

		protected void S122( )
		{
			returnInSub = false;
			// Companies with status 3 are skipped. Any other company needs pnuc172 to report "A"
			// for code 26 before anything is logged or sent.
			if ( ! ( AV10EmpStatus == 3 ) )
			{
				new pnuc172(context ).execute(  AV9EmpRuc,  26, out  AV14EmpTarStatus) ;
				if ( StringUtil.StrCmp(AV14EmpTarStatus, "A") == 0 )
				{
					AV11ErrorCode = 0;
					AV12ErrorDsc = "Enviando los Informes de Gestión de la empresa RUC %1";
					// The %1 placeholder is replaced by the trimmed RUC; the remaining arguments
					// are empty.
					AV12ErrorDsc = StringUtil.Format( AV12ErrorDsc, StringUtil.Trim( AV9EmpRuc), "", "", "", "", "", "", "", "");
					AV18TipoLog = 3;
					// The message is logged with type 3 before pnuc595 runs. The description is
					// cleared afterwards.
					S151 ();
					if (returnInSub) return;
					AV12ErrorDsc = "";
					// AV45TarQtdExecucao is passed by ref, so whatever pnuc595 leaves in it is
					// what the next company in the same run receives.
					new pnuc595(context ).execute(  AV9EmpRuc,  AV44TarQtdLote,  AV52TarConfQtdIntentos, ref  AV45TarQtdExecucao) ;
				}
			}
		}

		protected void S161( )
		{
			returnInSub = false;
			/* Using cursor P019O7 */
			pr_default.execute(5);
			// Only the first row of cursor 5 is read. The three settings it copies stay in the AV
			// fields for every S122 call in this run.
			while ( (pr_default.getStatus(5) != 101) )
			{
				A860TarTipo = P019O7_A860TarTipo[0];
				A1544TarQtdLote = P019O7_A1544TarQtdLote[0];
				n1544TarQtdLote = P019O7_n1544TarQtdLote[0];
				A1543TarQtdExecucao = P019O7_A1543TarQtdExecucao[0];
				n1543TarQtdExecucao = P019O7_n1543TarQtdExecucao[0];
				A1566TarConfQtdIntentos = P019O7_A1566TarConfQtdIntentos[0];
				n1566TarConfQtdIntentos = P019O7_n1566TarConfQtdIntentos[0];
				A859TarEmpCodigo = P019O7_A859TarEmpCodigo[0];
				AV44TarQtdLote = A1544TarQtdLote;
				AV45TarQtdExecucao = A1543TarQtdExecucao;
				AV52TarConfQtdIntentos = A1566TarConfQtdIntentos;
				if (true) break;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Writes one log entry through plog005 from the current RUC, error code, description,
		/// program name and log type.
		/// </summary>
		protected void S151( )
		{
			returnInSub = false;
			/* 'LOGINFORMES' Routine */
			new plog005(context ).execute(  0,  AV9EmpRuc,  48,  AV11ErrorCode,  AV12ErrorDsc,  AV71Pgmname,  AV18TipoLog) ;
		}

		public override void cleanup( )
		{
			// Cursors are always closed here; connections are closed only when this instance
			// created its own context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Each cursor column gets a one-element buffer that the provider overwrites for each
			// row. Their order must match the column order registered below.
			P019O2_A156EmpRuc = new string[] {""} ;
			P019O2_A810EmpRazSocial = new string[] {""} ;
			P019O2_A1286EmpStatus = new short[1] ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			// A default status of 1 is not 3, so S141 still reaches pnuc172 even when its cursors
			// find nothing.
			AV10EmpStatus = 1;
			AV9EmpRuc = "";
			AV27EmpRazSocial = "";
			AV63RucCollection = new GxSimpleCollection<string>();
			P019O3_A1EmpCodigo = new long[1] ;
			P019O3_A156EmpRuc = new string[] {""} ;
			AV59AuxRuc = "";
			P019O4_A156EmpRuc = new string[] {""} ;
			P019O4_A810EmpRazSocial = new string[] {""} ;
			P019O4_A1286EmpStatus = new short[1] ;
			P019O5_A1EmpCodigo = new long[1] ;
			P019O5_A156EmpRuc = new string[] {""} ;
			P019O6_A156EmpRuc = new string[] {""} ;
			P019O6_A810EmpRazSocial = new string[] {""} ;
			P019O6_A1286EmpStatus = new short[1] ;
			AV14EmpTarStatus = "A";
			AV12ErrorDsc = "";
			P019O7_A860TarTipo = new short[1] ;
			P019O7_A1544TarQtdLote = new short[1] ;
			P019O7_n1544TarQtdLote = new bool[] {false} ;
			P019O7_A1543TarQtdExecucao = new long[1] ;
			P019O7_n1543TarQtdExecucao = new bool[] {false} ;
			P019O7_A1566TarConfQtdIntentos = new long[1] ;
			P019O7_n1566TarConfQtdIntentos = new bool[] {false} ;
			P019O7_A859TarEmpCodigo = new long[1] ;
			AV71Pgmname = "";
			// The outer array index is the cursor number used by pr_default.execute. Cursor 0 has
			// no parameters, 1 takes the code range, 2 the RUC list, 3 the start code, 4 one RUC,
			// and 5 has no parameters.
			pr_default = new DataStoreProvider(context, new pnuc592__default(),
				new Object[][] {
					new Object[] {
					P019O2_A156EmpRuc, P019O2_A810EmpRazSocial, P019O2_A1286EmpStatus
					}
					, new Object[] {
					P019O3_A1EmpCodigo, P019O3_A156EmpRuc
					}
					, new Object[] {
					P019O4_A156EmpRuc, P019O4_A810EmpRazSocial, P019O4_A1286EmpStatus
					}
					, new Object[] {
					P019O5_A1EmpCodigo, P019O5_A156EmpRuc
					}
					, new Object[] {
					P019O6_A156EmpRuc, P019O6_A810EmpRazSocial, P019O6_A1286EmpStatus
					}
					, new Object[] {
					P019O7_A860TarTipo, P019O7_A1544TarQtdLote, P019O7_n1544TarQtdLote, P019O7_A1543TarQtdExecucao, P019O7_n1543TarQtdExecucao, P019O7_A1566TarConfQtdIntentos, P019O7_n1566TarConfQtdIntentos, P019O7_A859TarEmpCodigo
					}
				}
			);
			// Program name written into each log entry by S151.
			AV71Pgmname = "PNUC592";
			/* GeneXus formulas. */
			AV71Pgmname = "PNUC592";
		}

		private short A1286EmpStatus ;
		private short OV10EmpStatus ;
		private short AV10EmpStatus ;
		private short AV11ErrorCode ;
		private short AV18TipoLog ;
		private short AV44TarQtdLote ;
		private short A860TarTipo ;
		private short A1544TarQtdLote ;
		private int AV66GXV1 ;
		private long AV61EmpCodigoInicial ;
		private long AV60EmpCodigoFinal ;
		private long A1EmpCodigo ;
		private long AV52TarConfQtdIntentos ;
		private long AV45TarQtdExecucao ;
		private long A1543TarQtdExecucao ;
		private long A1566TarConfQtdIntentos ;
		private long A859TarEmpCodigo ;
		private string A156EmpRuc ;
		private string AV9EmpRuc ;
		private string AV59AuxRuc ;
		private string AV71Pgmname ;
		/// <summary>
		/// Reset to false at the start of each subroutine. When it is true after a call, the caller
		/// closes its open cursor and returns at once.
		/// </summary>
		private bool returnInSub ;
		private bool AV62isJaTemRUT ;
		private bool n1544TarQtdLote ;
		private bool n1543TarQtdExecucao ;
		private bool n1566TarConfQtdIntentos ;
		private string A810EmpRazSocial ;
		private string AV27EmpRazSocial ;
		private string AV14EmpTarStatus ;
		private string AV12ErrorDsc ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P019O2_A156EmpRuc ;
		private string[] P019O2_A810EmpRazSocial ;
		private short[] P019O2_A1286EmpStatus ;
		/// <summary>
		/// Holds the distinct RUCs from the range pass of S131; it is cleared before that pass and
		/// after the company loop.
		/// </summary>
		private GxSimpleCollection<string> AV63RucCollection ;
		private long[] P019O3_A1EmpCodigo ;
		private string[] P019O3_A156EmpRuc ;
		private string[] P019O4_A156EmpRuc ;
		private string[] P019O4_A810EmpRazSocial ;
		private short[] P019O4_A1286EmpStatus ;
		private long[] P019O5_A1EmpCodigo ;
		private string[] P019O5_A156EmpRuc ;
		private string[] P019O6_A156EmpRuc ;
		private string[] P019O6_A810EmpRazSocial ;
		private short[] P019O6_A1286EmpStatus ;
		private short[] P019O7_A860TarTipo ;
		private short[] P019O7_A1544TarQtdLote ;
		private bool[] P019O7_n1544TarQtdLote ;
		private long[] P019O7_A1543TarQtdExecucao ;
		private bool[] P019O7_n1543TarQtdExecucao ;
		private long[] P019O7_A1566TarConfQtdIntentos ;
		private bool[] P019O7_n1566TarConfQtdIntentos ;
		private long[] P019O7_A859TarEmpCodigo ;
	}

}
