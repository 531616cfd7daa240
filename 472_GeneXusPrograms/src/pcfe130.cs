/*
 * Walks a company's report rows from the last six months and hands each one to pcfe129, returning
 * how many it handled. A check through pnuc172 with code 13 comes first, and an "I" result skips
 * the work entirely. Otherwise cursor P00LM2 is opened with the RUC and a start date. execute,
 * executeUdp and executeSubmit each call initialize before executePrivate, because initialize
 * builds the data-store provider and the row buffers that the cursor fills. cleanup ends every
 * run.
 */
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using System;
namespace GeneXus.Programs {

	public class pcfe130 : GXWinProcedure {
		/// <summary>
		/// The two constructors without a caller context create and load their own context and mark
		/// the instance as main, so cleanup closes its connections.
		/// </summary>
		public pcfe130( int hnd ,  ModelContext jContext ) : base(hnd, jContext) {
			this.IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public pcfe130( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// The two constructors that receive a context reuse the caller's connections, and IsMain
		/// stays false so cleanup leaves them open.
		/// </summary>
		public pcfe130( IGxContext context ) : base(-1, null)
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pcfe130( IGxContext context ,
							 int hnd,
							 ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( String aP0_EmpRuc ,
							 out short aP1_CountReportes )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV9CountReportes = 0 ;
			initialize();
			executePrivate();
			aP1_CountReportes=this.AV9CountReportes;
		}

		/// <summary>
		/// Works like execute, but returns the count instead of using an out parameter.
		/// </summary>
		public short executeUdp( String aP0_EmpRuc )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV9CountReportes = 0 ;
			initialize();
			executePrivate();
			aP1_CountReportes=this.AV9CountReportes;
			return AV9CountReportes ;
		}

		/// <summary>
		/// Runs a fresh instance on a thread pool thread and returns as soon as it is queued,
		/// without waiting for the work to finish.
		/// </summary>
		public void executeSubmit( String aP0_EmpRuc ,
								   out short aP1_CountReportes )
		{
			pcfe130 objpcfe130;
			objpcfe130 = new pcfe130();
			objpcfe130.AV8EmpRuc = aP0_EmpRuc;
			objpcfe130.AV9CountReportes = 0 ;
			objpcfe130.context.SetSubmitInitialConfig(context);
			objpcfe130.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe130);
			aP1_CountReportes=this.AV9CountReportes;
		}

		/// <summary>
		/// The exception is logged to the event log and rethrown, so a failure on the worker thread
		/// is not silently swallowed.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcfe130)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// An "I" answer ends the run with the count still 0; any other answer goes on to the
			// report scan.
			if ( StringUtil.StrCmp(new pnuc172( context ).executeUdp( AV8EmpRuc, 13), "I") == 0 )
			{
				cleanup();
				return  ;
			}
			AV10AuxDate = Gx_date;
			// Moves the start date to day 1 of the current month and then back six months.
			// Example: the 20th of month 9 becomes day 1 of month 9, then day 1 of month 3.
			AV10AuxDate = context.localUtil.YMDToD( DateTimeUtil.Year( AV10AuxDate), DateTimeUtil.Month( AV10AuxDate), 1);
			AV10AuxDate = DateTimeUtil.AddMth( AV10AuxDate, -6);
			AV9CountReportes = 0;
			/* Using cursor P00LM2 */
			pr_default.execute(0, new Object[] {AV8EmpRuc, AV10AuxDate});
			// Status 101 means the cursor has no more rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A389RptDtaAssinatura = P00LM2_A389RptDtaAssinatura[0];
				A393RptStatus = P00LM2_A393RptStatus[0];
				A388RptRucEmi = P00LM2_A388RptRucEmi[0];
				A390RptSeq = P00LM2_A390RptSeq[0];
				// Each fetched row's signature date and sequence are passed with the company RUC
				// to pcfe129, one call per row.
				new pcfe129(context, remoteHandle, jContext ).execute(  AV8EmpRuc,  A389RptDtaAssinatura,  A390RptSeq) ;
				AV9CountReportes = (short)(AV9CountReportes+1);
				// The count is a short, and the loop stops after 3000 processed rows, so one run
				// handles at most 3000 reports.
				if ( AV9CountReportes >= 3000 )
				{
					if (true) break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Runs at the end of every path through executePrivate. Connections are closed only when
		/// this instance opened its own context.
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10AuxDate = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			scmdbuf = "";
			P00LM2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00LM2_A393RptStatus = new short[1] ;
			P00LM2_A388RptRucEmi = new String[] {""} ;
			P00LM2_A390RptSeq = new int[1] ;
			A389RptDtaAssinatura = (DateTime)(DateTime.MinValue);
			A388RptRucEmi = "";
			// The provider writes each fetched row into these one-element arrays, and the loop
			// then copies them into the A fields. The array order must match the order the cursor
			// returns its columns in.
			pr_default = new DataStoreProvider(context, new pcfe130__default(),
				new Object[][] {
					new Object[] {
					P00LM2_A389RptDtaAssinatura, P00LM2_A393RptStatus, P00LM2_A388RptRucEmi, P00LM2_A390RptSeq
					}
				}
			);
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV9CountReportes ;
		private short A393RptStatus ;
		private int A390RptSeq ;
		private String AV8EmpRuc ;
		private String scmdbuf ;
		private String A388RptRucEmi ;
		private DateTime AV10AuxDate ;
		private DateTime Gx_date ;
		private DateTime A389RptDtaAssinatura ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P00LM2_A389RptDtaAssinatura ;
		private short[] P00LM2_A393RptStatus ;
		private String[] P00LM2_A388RptRucEmi ;
		private int[] P00LM2_A390RptSeq ;
		private short aP1_CountReportes ;
	}

}
