/*
 * Records a log entry by forwarding an employee code, log origin, error code, error description,
 * object name and log type to plog001. It fills plog001's second to seventh arguments with empty
 * strings and zeros. It opens no cursors of its own, so initialize only clears the error code and
 * cleanup only closes connections when the instance is standalone.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class plog004 : GXProcedure {
		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close that context's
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
		/// Nested entry sharing the caller's context, whose connections cleanup leaves open.
		/// </summary>
		public plog004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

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
		/// Copies the arguments onto a new instance and queues its run on the thread pool without
		/// waiting. A failure there is written to the event log and rethrown on the pool thread.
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

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plog004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Arguments are positional and must follow plog001's parameter order; the blanks and
			// zeros fill the fields this procedure has no input for.
			new plog001(context ).execute(  AV20EmpCodigo,  "",  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
			cleanup();
		}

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
