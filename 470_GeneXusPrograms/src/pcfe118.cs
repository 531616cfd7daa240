/*
 * Uses cursor P00IG2 to check whether any row comes back for a given type, company code, CFE type,
 * series, number and RUC, and reports the answer as a boolean. The answer comes back through an
 * out parameter (execute), a return value (executeUdp) or a thread-pool worker (executeSubmit).
 * Each entry point copies its arguments into fields and then calls initialize, which builds the
 * result buffers and the data store provider. executePrivate then runs the cursor, reads at most
 * one row and sets AV14Existe. It finishes through cleanup, which closes connections only when the
 * object created its own context.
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
	public class pcfe118 : GXWinProcedure {
		/// <summary>
		/// This constructor and the parameterless one build a fresh GxContext and load its data
		/// stores, so IsMain is true and cleanup will close that context's connections.
		/// </summary>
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
		/// This constructor and the next reuse the caller's context, so IsMain is false and cleanup
		/// leaves the caller's connections open.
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

		public void execute( short aP0_RepTipo ,
							 long aP1_EmpCodigo ,
							 short aP2_RepTipCFE ,
							 string aP3_RepCFESerie ,
							 int aP4_RepCFENumero ,
							 string aP5_EmpRuc ,
							 out bool aP6_Existe )
		{
			// The arguments must be stored before executePrivate runs, because the cursor reads
			// its parameters from these fields rather than from the method arguments.
			this.AV10RepTipo = aP0_RepTipo;
			this.AV9EmpCodigo = aP1_EmpCodigo;
			this.AV11RepTipCFE = aP2_RepTipCFE;
			this.AV12RepCFESerie = aP3_RepCFESerie;
			this.AV13RepCFENumero = aP4_RepCFENumero;
			this.AV8EmpRuc = aP5_EmpRuc;
			this.AV14Existe = false ;
			// initialize must run before executePrivate, since it creates pr_default and the
			// arrays the cursor fills.
			initialize();
			executePrivate();
			aP6_Existe=this.AV14Existe;
		}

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

		public void executeSubmit( short aP0_RepTipo ,
								   long aP1_EmpCodigo ,
								   short aP2_RepTipCFE ,
								   string aP3_RepCFESerie ,
								   int aP4_RepCFENumero ,
								   string aP5_EmpRuc ,
								   out bool aP6_Existe )
		{
			pcfe118 objpcfe118;
			// A separate instance is prepared so the queued work item runs on its own copy of the
			// arguments, with a context configured from this one.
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
			// PropagateCulture wraps the callback so the worker thread runs with the caller's
			// culture settings.
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe118);
			aP6_Existe=this.AV14Existe;
		}

		private void executePrivateCatch( object stateInfo )
		{
			// Any exception is written to the event log and then rethrown, so the failure is still
			// raised on the worker thread.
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
			// The filter variables, the row fields and an integer array are handed to dynParam for
			// cursor 0 before the cursor is executed.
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
			// Status 101 ends the loop. Otherwise the first row's columns and null flags are
			// copied from the one-element buffers, and the break stops the loop after that single
			// row.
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
			// AV17GXLvl2 stays 0 only when no row was fetched, which forces the result to false.
			// With one matching row, it is 1 and AV14Existe stays true.
			if ( AV17GXLvl2 == 0 )
			{
				AV14Existe = false;
			}
			// cleanup also calls exitApplication, so nothing in this method should run after it.
			cleanup();
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup()
		{
			// Connections are closed only for the instance that owns its context. A caller that
			// passed in a context keeps using it afterward.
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
			// Each buffer has exactly one element because the provider writes the current row into
			// index 0. The paired bool arrays hold the null flag for each column.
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
			// The order of the buffers in this list has to match the column order that
			// pcfe118__default declares for the cursor, because values are written to them by
			// position.
			pr_default = new DataStoreProvider(context, new pcfe118__default(),
				new Object[][] {
					new Object[] {
					P00IG2_A933RepEmpRuc, P00IG2_n933RepEmpRuc, P00IG2_A199RepCFENumFim, P00IG2_n199RepCFENumFim, P00IG2_A198RepCFENumIni, P00IG2_n198RepCFENumIni, P00IG2_A200RepCFESerie, P00IG2_n200RepCFESerie, P00IG2_A201RepTipCFE, P00IG2_n201RepTipCFE,
					P00IG2_A1EmpCodigo, P00IG2_n1EmpCodigo, P00IG2_A194RepTipo, P00IG2_A193RepCodigo
					}
				}
			);
			// The context's error code is reset to 0 so this run starts without an error left over
			// from an earlier one.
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
		/// <summary>
		/// This field receives the result in executeUdp and executeSubmit.
		/// </summary>
		private bool aP6_Existe ;
	}

}
