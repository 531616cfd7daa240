/*
 * Passes one log entry on to plog001, either right away through execute or on a thread-pool thread
 * through executeSubmit. The caller gives the company code, origin, error code, description,
 * object and type, and the other plog001 arguments get empty strings or zeros. The values are
 * stored in fields first, and executePrivate reads them from there, so initialize must run before
 * executePrivate. cleanup closes connections only when the instance created its own context.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class plog004 : GXProcedure {
		/// <summary>
		/// A standalone instance creates and owns its context, so IsMain is true and cleanup closes
		/// that context's connections.
		/// </summary>
		public plog004( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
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
							 String aP3_LogErrDescricao ,
							 String aP4_LogObj ,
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
		/// Copies the arguments into a new instance with its own context and queues it, so this
		/// method returns before the entry is logged.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_LogOrigem ,
								   short aP2_LogErrCodigo ,
								   String aP3_LogErrDescricao ,
								   String aP4_LogObj ,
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objplog004);
		}

		/// <summary>
		/// A failure on the pool thread is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plog004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw ;
			}
		}

		void  executePrivate()
		{
			// The six arguments after the company code are fixed empty strings and zeros, and only
			// the last five come from the caller.
			new plog001(context ).execute(  AV20EmpCodigo,  "",  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
			cleanup();
		}

		/// <summary>
		/// exitApplication is called whether or not this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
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
		private String AV16LogErrDescricao ;
		private String AV17LogObj ;
	}

}
