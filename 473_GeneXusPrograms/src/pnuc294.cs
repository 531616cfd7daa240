/*
 * Runs a batch over companies in four steps. First it picks company codes: either every code whose
 * RUC is returned by a cursor filtered on task type 19, "A" and status 1, or only the code passed
 * in, if its RUC passes the same filters. It then gathers the RUCs that cursor 4 returns for those
 * codes and keeps only those that pnuc259 reports as valid. For each signing date cursor 5 returns
 * since a 15-day cutoff, other than today, it calls prpt001 and then, if report rows with status 1
 * exist, prpt006. Both entry points set the code and call initialize before executePrivate, and
 * initialize builds the cursor buffers that pr_default fills.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// A GeneXus Windows procedure whose parameter, cursor buffers and working collections all live
	/// in instance fields, so executeSubmit runs the work on a fresh instance rather than on this
	/// one.
	/// </summary>
	public class pnuc294:GXWinProcedure {
		/// <summary>
		/// Standalone constructor: creates and owns its own context and loads the data stores, so
		/// IsMain is true and cleanup will close that context's connections.
		/// </summary>
		public pnuc294( int hnd ,
		                  com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			IsMain = true;
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context) ;
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Same as the handle constructor but without a handle or ModelContext; this instance also
		/// owns its context.
		/// </summary>
		public pnuc294()
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context) ;
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside a caller's context: IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pnuc294( IGxContext context ) : base(-1, (com.genexus.ModelContext)null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc294( IGxContext context ,
		                  int hnd ,
		                  com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry: stores the company code (0 selects the all-companies path) and must
		/// call initialize before executePrivate, because initialize sets Gx_date, the collections
		/// and pr_default.
		/// </summary>
		public void execute( long aP0_pEmpCodigo )
		{
			this.AV21pEmpCodigo = aP0_pEmpCodigo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous entry: builds a separate instance whose context is configured from this
		/// one, initializes it, and queues executePrivateCatch with that instance as state, so the
		/// work runs on the new object and this call returns before it finishes.
		/// </summary>
		public void executeSubmit( long aP0_pEmpCodigo )
		{
			pnuc294 objpnuc294;
			objpnuc294 = new pnuc294();
			objpnuc294.AV21pEmpCodigo = aP0_pEmpCodigo;
			objpnuc294.context.SetSubmitInitialConfig(context);
			objpnuc294.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc294);
		}

		/// <summary>
		/// Thread-pool callback: casts the state back to pnuc294 and runs it; any exception is
		/// written to the event log and rethrown on the pool thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc294)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw;
			}
		}

		/// <summary>
		/// The steps below pass their results on through AV11EmpCodigoArr, AV14RUCArr and
		/// AV18OmiRptDtaAssinaturaArr, each cleared before it is filled.
		/// </summary>
		void executePrivate()
		{
			AV8StatusEmpresa = 1;
			AV9TipoTarefa = 19;
			AV12AmbienteLicenca = 3;
			GXt_dtime1 = DateTimeUtil.ResetTime( Gx_date ) ;
			// Cutoff passed to cursor 5: today at midnight minus 1,296,000 seconds, which is 15
			// days; if today is the 20th, the cutoff is the 5th at midnight.
			AV19FOmiRptDtaAssinatura = DateTimeUtil.ResetTime(DateTimeUtil.TAdd(GXt_dtime1, -1296000));
			AV22AtivoInativo = "A";
			AV11EmpCodigoArr.Clear();
			// A code of 0 means no single company was given: cursor 0 yields RUCs matching task
			// type 19, "A" and status 1, and cursor 1 adds every code stored under each such RUC.
			if ( 0 == AV21pEmpCodigo )
			{
				/* Using cursor P00SB2 */
				pr_default.execute(0, new Object[] {AV9TipoTarefa, AV22AtivoInativo, AV8StatusEmpresa});
				// Status 101 ends each cursor loop; each readNext refills element 0 of that
				// cursor's buffer arrays, which is why every read uses index 0.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A156EmpRuc = P00SB2_A156EmpRuc[0];
					A1365EmpTarStatus = P00SB2_A1365EmpTarStatus[0];
					A1364EmpTarTipo = P00SB2_A1364EmpTarTipo[0];
					A1286EmpStatus = P00SB2_A1286EmpStatus[0];
					A1286EmpStatus = P00SB2_A1286EmpStatus[0];
					/* Using cursor P00SB3 */
					pr_default.execute(1, new Object[] {A156EmpRuc});
					// Cursor 1 is reopened for each outer row and closed before the outer
					// readNext; codes are appended without any check for repeats.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1EmpCodigo = P00SB3_A1EmpCodigo[0];
						AV11EmpCodigoArr.Add(A1EmpCodigo, 0);
						pr_default.readNext(1);
					}
					pr_default.close(1);
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			else
			{
				/* Using cursor P00SB4 */
				pr_default.execute(2, new Object[] {AV21pEmpCodigo});
				// Single-company path: cursor 2 looks up the RUC of AV21pEmpCodigo, cursor 3
				// checks that RUC against the same type, status and "A" values, and the code is
				// added if cursor 3 returns a row.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A156EmpRuc = P00SB4_A156EmpRuc[0];
					A1EmpCodigo = P00SB4_A1EmpCodigo[0];
					/* Using cursor P00SB5 */
					pr_default.execute(3, new Object[] {A156EmpRuc, AV9TipoTarefa, AV8StatusEmpresa, AV22AtivoInativo});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1365EmpTarStatus = P00SB5_A1365EmpTarStatus[0];
						A1364EmpTarTipo = P00SB5_A1364EmpTarTipo[0];
						A1286EmpStatus = P00SB5_A1286EmpStatus[0];
						A1286EmpStatus = P00SB5_A1286EmpStatus[0];
						AV11EmpCodigoArr.Add(A1EmpCodigo, 0);
						// Only the first row matters, so both loops stop after one pass and
						// AV11EmpCodigoArr ends with zero or one code.
						if (true) break;
					}
					pr_default.close(3);
					if (true) break;
				}
				pr_default.close(2);
			}
			// Second step: for each code, cursor 4 is run with AV12AmbienteLicenca (3) and every
			// RUC it returns is appended.
			AV14RUCArr.Clear();
			AV42GXV1 = 1;
			while ( AV42GXV1 <= AV11EmpCodigoArr.Count )
			{
				// Collections are 1-based; codes are stored as double items and cast back to long
				// here.
				AV10EmpCodigo = (long)(AV11EmpCodigoArr.GetNumeric(AV42GXV1));
				/* Using cursor P00SB6 */
				pr_default.execute(4, new Object[] {AV10EmpCodigo, AV12AmbienteLicenca});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A451EmpAmbiente = P00SB6_A451EmpAmbiente[0];
					A1EmpCodigo = P00SB6_A1EmpCodigo[0];
					A156EmpRuc = P00SB6_A156EmpRuc[0];
					A169ProCodigo = P00SB6_A169ProCodigo[0];
					A156EmpRuc = P00SB6_A156EmpRuc[0];
					AV14RUCArr.Add(A156EmpRuc, 0);
					pr_default.readNext(4);
				}
				pr_default.close(4);
				AV42GXV1 = (int)(AV42GXV1+1);
			}
			AV44GXV2 = 1;
			// Third step: each RUC goes to pnuc259, and only RUCs for which it returns true reach
			// the signing-date lookup.
			while ( AV44GXV2 <= AV14RUCArr.Count )
			{
				AV16EmpRuc = (string)(AV14RUCArr.GetString(AV44GXV2));
				new pnuc259(context, remoteHandle, jContext ).execute(  AV16EmpRuc, out  AV13IsCertificadoValido) ;
				if ( AV13IsCertificadoValido )
				{
					// Cleared for each RUC so dates found for a previous RUC are not processed
					// again.
					AV18OmiRptDtaAssinaturaArr.Clear();
					/* Using cursor P00SB7 */
					pr_default.execute(5, new Object[] {AV16EmpRuc, AV19FOmiRptDtaAssinatura});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A1583OmiRptDtaAssinatura = P00SB7_A1583OmiRptDtaAssinatura[0];
						A1582OmiRptRucEmi = P00SB7_A1582OmiRptRucEmi[0];
						// Signing dates equal to today are skipped.
						if ( Gx_date != A1583OmiRptDtaAssinatura )
						{
							AV18OmiRptDtaAssinaturaArr.Add(A1583OmiRptDtaAssinatura, 0);
						}
						pr_default.readNext(5);
					}
					pr_default.close(5);
					AV46GXV3 = 1;
					while ( AV46GXV3 <= AV18OmiRptDtaAssinaturaArr.Count )
					{
						AV17OmiRptDtaAssinatura = (DateTime)(AV18OmiRptDtaAssinaturaArr.GetDatetime(AV46GXV3));
						GXt_int2 = 0;
						GXt_int3 = 0;
						GXt_char4 = "";
						// Called for every collected date with the program name and 1L; the
						// integer and text outputs land in scratch fields, and AV20StatusReporte
						// is not read afterward.
						new prpt001(context, remoteHandle, jContext ).execute(  AV16EmpRuc,  AV17OmiRptDtaAssinatura,  AV47Pgmname,  1L,  out  GXt_int2,  out  AV20StatusReporte,  out  GXt_int3,  out  GXt_char4) ;
						AV25RptStatus = 1;
						AV26IsGerouReporte = false;
						/* Using cursor P00SB8 */
						pr_default.execute(6, new Object[] {AV16EmpRuc, AV17OmiRptDtaAssinatura, AV25RptStatus});
						while ( (pr_default.getStatus(6) != 101) )
						{
							A393RptStatus = P00SB8_A393RptStatus[0];
							A389RptDtaAssinatura = P00SB8_A389RptDtaAssinatura[0];
							A388RptRucEmi = P00SB8_A388RptRucEmi[0];
							A390RptSeq = P00SB8_A390RptSeq[0];
							A439RptRepCodigo = P00SB8_A439RptRepCodigo[0];
							n439RptRepCodigo = P00SB8_n439RptRepCodigo[0];
							AV26IsGerouReporte = true;
							AV29RptRucEmi = A388RptRucEmi;
							AV30RptDtaAssinatura = A389RptDtaAssinatura;
							AV31RptSeq = A390RptSeq;
							AV32RptRepCodigo = A439RptRepCodigo;
							pr_default.readNext(6);
						}
						pr_default.close(6);
						// prpt006 runs at most once per date and only when cursor 6 returned a
						// row; its error outputs are not inspected here.
						if ( AV26IsGerouReporte )
						{
							new prpt006(context, remoteHandle, jContext ).execute(  0L,  AV29RptRucEmi,  AV30RptDtaAssinatura,  AV31RptSeq,  AV32RptRepCodigo, out  AV34AuxStatusReporte, out  AV27isError, out  AV28ErrorDsc) ;
						}
						AV46GXV3 = (int)(AV46GXV3+1);
					}
				}
				AV44GXV2 = (int)(AV44GXV2+1);
			}
			// Reached only on normal completion; an exception thrown above skips cleanup.
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}


		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context (IsMain),
		/// then calls exitApplication.
		/// </summary>
		public override void cleanup( )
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
		/// Resets every working field and allocates one-element buffers per cursor column before
		/// building pr_default.
		/// </summary>
		public override void initialize( )
		{
			AV8StatusEmpresa = 1;
			AV19FOmiRptDtaAssinatura = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV22AtivoInativo = "";
			AV11EmpCodigoArr = new GxSimpleCollection();
			scmdbuf = "";
			P00SB2_A156EmpRuc = new string[] {""} ;
			P00SB2_A1365EmpTarStatus = new string[] {""} ;
			P00SB2_A1364EmpTarTipo = new short[1] ;
			P00SB2_A1286EmpStatus = new short[1] ;
			A156EmpRuc = "";
			A1365EmpTarStatus = "";
			P00SB3_A156EmpRuc = new string[] {""} ;
			P00SB3_A1EmpCodigo = new long[1] ;
			P00SB4_A156EmpRuc = new string[] {""} ;
			P00SB4_A1EmpCodigo = new long[1] ;
			P00SB5_A156EmpRuc = new string[] {""} ;
			P00SB5_A1365EmpTarStatus = new string[] {""} ;
			P00SB5_A1364EmpTarTipo = new short[1] ;
			P00SB5_A1286EmpStatus = new short[1] ;
			AV14RUCArr = new GxSimpleCollection();
			P00SB6_A451EmpAmbiente = new short[1] ;
			P00SB6_A1EmpCodigo = new long[1] ;
			P00SB6_A156EmpRuc = new string[] {""} ;
			P00SB6_A169ProCodigo = new long[1] ;
			AV16EmpRuc = "";
			AV18OmiRptDtaAssinaturaArr = new GxSimpleCollection();
			P00SB7_A1583OmiRptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00SB7_A1582OmiRptRucEmi = new string[] {""} ;
			A1583OmiRptDtaAssinatura = DateTime.MinValue;
			A1582OmiRptRucEmi = "";
			AV17OmiRptDtaAssinatura = DateTime.MinValue;
			AV47Pgmname = "";
			GXt_char4 = "";
			P00SB8_A393RptStatus = new short[1] ;
			P00SB8_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00SB8_A388RptRucEmi = new string[] {""} ;
			P00SB8_A390RptSeq = new int[1] ;
			P00SB8_A439RptRepCodigo = new long[1] ;
			P00SB8_n439RptRepCodigo = new bool[] {false} ;
			A389RptDtaAssinatura = DateTime.MinValue;
			A388RptRucEmi = "";
			AV29RptRucEmi = "";
			AV30RptDtaAssinatura = DateTime.MinValue;
			AV28ErrorDsc = "";
			// Each inner array is bound to the cursor with the same index, 0 through 6, used in
			// pr_default.execute; its arrays must stay in the column order the loops read.
			pr_default = new DataStoreProvider(context, new pnuc294__default(),
				new Object[][] {
					new Object[] {
					P00SB2_A156EmpRuc, P00SB2_A1365EmpTarStatus, P00SB2_A1364EmpTarTipo, P00SB2_A1286EmpStatus
					}
					, new Object[] {
					P00SB3_A156EmpRuc, P00SB3_A1EmpCodigo
					}
					, new Object[] {
					P00SB4_A156EmpRuc, P00SB4_A1EmpCodigo
					}
					, new Object[] {
					P00SB5_A156EmpRuc, P00SB5_A1365EmpTarStatus, P00SB5_A1364EmpTarTipo, P00SB5_A1286EmpStatus
					}
					, new Object[] {
					P00SB6_A451EmpAmbiente, P00SB6_A1EmpCodigo, P00SB6_A156EmpRuc, P00SB6_A169ProCodigo
					}
					, new Object[] {
					P00SB7_A1583OmiRptDtaAssinatura, P00SB7_A1582OmiRptRucEmi
					}
					, new Object[] {
					P00SB8_A393RptStatus, P00SB8_A389RptDtaAssinatura, P00SB8_A388RptRucEmi, P00SB8_A390RptSeq, P00SB8_A439RptRepCodigo, P00SB8_n439RptRepCodigo
					}
				}
			);
			AV47Pgmname = "PNUC294";
			// Gx_date becomes today's date from the context; executePrivate uses it for the cutoff
			// and to skip today's signing dates.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			AV47Pgmname = "PNUC294";
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Filter constants assigned in executePrivate: status 1, task type 19 and
		/// AV12AmbienteLicenca 3.
		/// </summary>
		private short AV8StatusEmpresa ;
		private short AV9TipoTarefa ;
		private short AV12AmbienteLicenca ;
		private short A1364EmpTarTipo ;
		private short A1286EmpStatus ;
		private short A451EmpAmbiente ;
		private short AV20StatusReporte ;
		private short GXt_int3 ;
		private short AV25RptStatus ;
		private short A393RptStatus ;
		private short AV34AuxStatusReporte ;
		private int AV42GXV1 ;
		private int AV44GXV2 ;
		private int AV46GXV3 ;
		private int GXt_int2 ;
		private int A390RptSeq ;
		private int AV31RptSeq ;
		/// <summary>
		/// Input code from execute or executeSubmit; 0 selects the all-companies path.
		/// </summary>
		private long AV21pEmpCodigo ;
		private long A1EmpCodigo ;
		private long AV10EmpCodigo ;
		private long A169ProCodigo ;
		private long A439RptRepCodigo ;
		private long AV32RptRepCodigo ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV16EmpRuc ;
		private string A1582OmiRptRucEmi ;
		private string AV47Pgmname ;
		private string GXt_char4 ;
		private string A388RptRucEmi ;
		private string AV29RptRucEmi ;
		private DateTime GXt_dtime1 ;
		private DateTime AV19FOmiRptDtaAssinatura ;
		private DateTime Gx_date ;
		private DateTime A1583OmiRptDtaAssinatura ;
		private DateTime AV17OmiRptDtaAssinatura ;
		private DateTime A389RptDtaAssinatura ;
		private DateTime AV30RptDtaAssinatura ;
		private bool AV13IsCertificadoValido ;
		private bool AV26IsGerouReporte ;
		private bool n439RptRepCodigo ;
		private bool AV27isError ;
		private string AV22AtivoInativo ;
		private string A1365EmpTarStatus ;
		private string AV28ErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00SB2_A156EmpRuc ;
		private string[] P00SB2_A1365EmpTarStatus ;
		private short[] P00SB2_A1364EmpTarTipo ;
		private short[] P00SB2_A1286EmpStatus ;
		private string[] P00SB3_A156EmpRuc ;
		private long[] P00SB3_A1EmpCodigo ;
		private string[] P00SB4_A156EmpRuc ;
		private long[] P00SB4_A1EmpCodigo ;
		private string[] P00SB5_A156EmpRuc ;
		private string[] P00SB5_A1365EmpTarStatus ;
		private short[] P00SB5_A1364EmpTarTipo ;
		private short[] P00SB5_A1286EmpStatus ;
		private short[] P00SB6_A451EmpAmbiente ;
		private long[] P00SB6_A1EmpCodigo ;
		private string[] P00SB6_A156EmpRuc ;
		private long[] P00SB6_A169ProCodigo ;
		private DateTime[] P00SB7_A1583OmiRptDtaAssinatura ;
		private string[] P00SB7_A1582OmiRptRucEmi ;
		private short[] P00SB8_A393RptStatus ;
		private DateTime[] P00SB8_A389RptDtaAssinatura ;
		private string[] P00SB8_A388RptRucEmi ;
		private int[] P00SB8_A390RptSeq ;
		private long[] P00SB8_A439RptRepCodigo ;
		private bool[] P00SB8_n439RptRepCodigo ;
		/// <summary>
		/// Company codes held as double items, read back with GetNumeric and cast to long.
		/// </summary>
		[ObjectCollection(ItemType=typeof( double ))]
		private IGxCollection AV11EmpCodigoArr ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV14RUCArr ;
		[ObjectCollection(ItemType=typeof( DateTime ))]
		private IGxCollection AV18OmiRptDtaAssinaturaArr ;
	}

}
