/*
 * Records a log entry by handing the caller's values to plog001, with fixed empty or zero values
 * for the remaining parameters. The caller's values are copied into private fields first, then
 * initialize clears the context error code, and executePrivate makes the plog001 call and then
 * runs cleanup. execute does this on the calling thread, while executeSubmit does it on a new
 * instance queued to the thread pool.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using System;
using System.Threading;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class plog004 : GXProcedure {
		/// <summary>
		/// Builds and owns its own context, so IsMain is true and cleanup will close that context's
		/// connections.
		/// </summary>
		public plog004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public plog004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The fields must be filled before executePrivate runs, because executePrivate reads only
		/// these fields.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 short aP1_LogOrigem ,
							 short aP2_LogErrCodigo ,
							 string aP3_LogErrDescricao ,
							 string aP4_LogObj ,
							 short aP5_LogTipo )
		{
			this.AV20EmpCodigo = aP0_EmpCodigo;
			this.AV14LogOrigem = aP1_LogOrigem;
			this.AV15LogErrCodigo = aP2_LogErrCodigo;
			this.AV16LogErrDescricao = aP3_LogErrDescricao;
			this.AV17LogObj = aP4_LogObj;
			this.AV19LogTipo = aP5_LogTipo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns as soon as the work is queued, and gives no result back to the caller.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_LogOrigem ,
								   short aP2_LogErrCodigo ,
								   string aP3_LogErrDescricao ,
								   string aP4_LogObj ,
								   short aP5_LogTipo )
		{
			plog004 objplog004;
			objplog004 = new plog004();
			objplog004.AV20EmpCodigo = aP0_EmpCodigo;
			objplog004.AV14LogOrigem = aP1_LogOrigem;
			objplog004.AV15LogErrCodigo = aP2_LogErrCodigo;
			objplog004.AV16LogErrDescricao = aP3_LogErrDescricao;
			objplog004.AV17LogObj = aP4_LogObj;
			objplog004.AV19LogTipo = aP5_LogTipo;
			objplog004.context.SetSubmitInitialConfig(context);
			objplog004.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objplog004);
		}

		/// <summary>
		/// An exception from the queued run is written to the event log and then rethrown on the
		/// pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plog004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The second to seventh arguments are always an empty string or zero; only the company
			// code and the last five values come from the caller.
			new plog001(context ).execute(  AV20EmpCodigo,  "",  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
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
			// Clears the error code left by any earlier run on this context.
			context.Gx_err = 0;
		}

		private short AV14LogOrigem ;
		private short AV15LogErrCodigo ;
		private short AV19LogTipo ;
		private long AV20EmpCodigo ;
		private string AV16LogErrDescricao ;
		private string AV17LogObj ;
	}

}
