/*
 * Writes a log entry by forwarding its six arguments to plog001, with plog001's other arguments
 * set to empty strings and zeros. execute runs the call on the calling thread. executeSubmit
 * copies the arguments into a new instance and queues that instance on the thread pool. On both
 * paths initialize runs before executePrivate, and executePrivate calls cleanup after plog001
 * returns.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class plog004 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores. IsMain is set to true so that cleanup
		/// closes this context's connections.
		/// </summary>
		public plog004( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Reuses the caller's context. IsMain is false, so cleanup leaves the caller's connections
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
			// The new instance has its own context from the parameterless constructor, so it takes
			// its submit settings from the caller's context.
			objplog004.context.SetSubmitInitialConfig(context);
			objplog004.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback
					(executePrivateCatch)), objplog004);
		}

		/// <summary>
		/// Runs on a thread-pool thread. It writes any exception to the event log before rethrowing
		/// it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plog004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog(("Upgrades for Versão 1.70.0.0" + " -"), e);
				throw e;
			}
		}

		void executePrivate( )
		{
			 // The company code comes first and the other five values come last. Arguments two to
			 // seven are passed as empty strings and zeros.
			 new plog001(context ).execute( AV20EmpCodigo,  "",  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes the connections.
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
