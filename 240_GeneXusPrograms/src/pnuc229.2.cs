/*
 * Records the start or the end of a run in one table through the "Default" data store. A status of
 * 1 writes a new row holding the two key arguments, the status and the current time as the start
 * time (cursor 0). Any other status reads the first row matching the two keys (cursor 1) and
 * writes back the given status, the current time as the end time and the message (cursor 2). Both
 * branches commit and then call cleanup. The execute method runs on a clone of the caller's
 * context, while executeSubmit runs a new instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc229 : GXProcedure {
		/// <summary>
		/// Standalone constructor that builds its own context; IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public pnuc229( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Clones the caller's context so this run keeps its own copy; IsMain false leaves the
		/// caller's connections open in cleanup.
		/// </summary>
		public pnuc229( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Arguments must be stored before initialize, and initialize must run before
		/// executePrivate because it creates pr_default and the row buffers.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
		                     short aP1_CExTpoProcesso ,
		                     short aP2_CExStatus ,
		                     string aP3_CExMsgErro )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9CExTpoProcesso = aP1_CExTpoProcesso;
			this.AV10CExStatus = aP2_CExStatus;
			this.AV11CExMsgErro = aP3_CExMsgErro;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Sets up a new instance from this context and queues its executePrivate, so the caller
		/// returns without waiting for the database work.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
		                           short aP1_CExTpoProcesso ,
		                           short aP2_CExStatus ,
		                           string aP3_CExMsgErro )
		{
			pnuc229 objpnuc229;
			objpnuc229 = new pnuc229();
			objpnuc229.AV8EmpCodigo = aP0_EmpCodigo;
			objpnuc229.AV9CExTpoProcesso = aP1_CExTpoProcesso;
			objpnuc229.AV10CExStatus = aP2_CExStatus;
			objpnuc229.AV11CExMsgErro = aP3_CExMsgErro;
			objpnuc229.context.SetSubmitInitialConfig(context);
			objpnuc229.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc229);
		}

		/// <summary>
		/// Writes the exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc229)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Only status 1 opens a run; 0, 2 or any other value takes the closing branch.
			if ( AV10CExStatus == 1 )
			{
				AV12CExDtaHraInicio = DateTimeUtil.Now( context);
				A1EmpCodigo = AV8EmpCodigo;
				A1453CExTpoProcesso = AV9CExTpoProcesso;
				A1454CExStatus = AV10CExStatus;
				A1455CExDtaHraInicio = AV12CExDtaHraInicio;
				// False marks the start time as non-null for cursor 0.
				n1455CExDtaHraInicio = false;
				pr_default.execute(0, new Object[] {A1EmpCodigo, A1453CExTpoProcesso, A1454CExStatus, n1455CExDtaHraInicio, A1455CExDtaHraInicio});
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC031");
				// A status of 1 from cursor 0 sets Gx_err to 1 with the GXM_noupdate message, and
				// any other status clears both; the commit below runs either way.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			else
			{
				AV14CExDtaHraFim = DateTimeUtil.Now( context);
				/* Using cursor P00N63 */
				pr_default.execute(1, new Object[] {AV8EmpCodigo, AV9CExTpoProcesso});
				// Status 101 means no row matched, so nothing is written and only the commit
				// follows.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1453CExTpoProcesso = P00N63_A1453CExTpoProcesso[0];
					A1EmpCodigo = P00N63_A1EmpCodigo[0];
					A1454CExStatus = P00N63_A1454CExStatus[0];
					A1456CExDtaHraFim = P00N63_A1456CExDtaHraFim[0];
					n1456CExDtaHraFim = P00N63_n1456CExDtaHraFim[0];
					A1457CExMsgErro = P00N63_A1457CExMsgErro[0];
					n1457CExMsgErro = P00N63_n1457CExMsgErro[0];
					// The fetched status, end time and message are replaced by the arguments; the
					// false flags store them as non-null, even an empty message.
					A1454CExStatus = AV10CExStatus;
					A1456CExDtaHraFim = AV14CExDtaHraFim;
					n1456CExDtaHraFim = false;
					A1457CExMsgErro = AV11CExMsgErro;
					n1457CExMsgErro = false;
					pr_default.execute(2, new Object[] {A1454CExStatus, n1456CExDtaHraFim, A1456CExDtaHraFim, n1457CExMsgErro, A1457CExMsgErro, A1EmpCodigo, A1453CExTpoProcesso});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC031");
					// Leaves the loop after the first row, so only one matching row is written.
					break;
				}
				pr_default.close(1);
			}
			context.CommitDataStores("pnuc229", pr_default);
			/* End Processing */
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance built its own context.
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
			AV12CExDtaHraInicio = (DateTime)(DateTime.MinValue);
			A1455CExDtaHraInicio = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV14CExDtaHraFim = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			// One-element buffers that cursor 1 fills with the row it fetches.
			P00N63_A1453CExTpoProcesso = new short[1] ;
			P00N63_A1EmpCodigo = new long[1] ;
			P00N63_A1454CExStatus = new short[1] ;
			P00N63_A1456CExDtaHraFim = new DateTime[] {DateTime.MinValue} ;
			P00N63_n1456CExDtaHraFim = new bool[] {false} ;
			P00N63_A1457CExMsgErro = new string[] {""} ;
			P00N63_n1457CExMsgErro = new bool[] {false} ;
			A1456CExDtaHraFim = (DateTime)(DateTime.MinValue);
			A1457CExMsgErro = "";
			// The outer array has one slot per cursor index; only slot 1 is given the buffers,
			// because only cursor 1 returns a row.
			pr_default = new DataStoreProvider(context, new pnuc229__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00N63_A1453CExTpoProcesso, P00N63_A1EmpCodigo, P00N63_A1454CExStatus, P00N63_A1456CExDtaHraFim, P00N63_n1456CExDtaHraFim, P00N63_A1457CExMsgErro, P00N63_n1457CExMsgErro
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV9CExTpoProcesso ;
		private short AV10CExStatus ;
		private short A1453CExTpoProcesso ;
		private short A1454CExStatus ;
		private int GX_INS192 ;
		private long AV8EmpCodigo ;
		private long A1EmpCodigo ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private DateTime AV12CExDtaHraInicio ;
		private DateTime A1455CExDtaHraInicio ;
		private DateTime AV14CExDtaHraFim ;
		private DateTime A1456CExDtaHraFim ;
		private bool n1455CExDtaHraInicio ;
		private bool n1456CExDtaHraFim ;
		private bool n1457CExMsgErro ;
		private string AV11CExMsgErro ;
		private string A1457CExMsgErro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00N63_A1453CExTpoProcesso ;
		private long[] P00N63_A1EmpCodigo ;
		private short[] P00N63_A1454CExStatus ;
		private DateTime[] P00N63_A1456CExDtaHraFim ;
		private bool[] P00N63_n1456CExDtaHraFim ;
		private string[] P00N63_A1457CExMsgErro ;
		private bool[] P00N63_n1457CExMsgErro ;
	}

}
