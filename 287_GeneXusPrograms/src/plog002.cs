/*
 * Records a log entry by passing an enterprise identifier, origin, error code, error description,
 * object name and log type on to plog001, and fills that procedure's other arguments with fixed
 * zeros and an empty string. A caller can run it inline through execute. That stores the arguments
 * in fields, resets the error code in initialize and then runs executePrivate. Or a caller can use
 * executeSubmit, which does the same on a fresh instance queued to the thread pool. cleanup ends
 * each run and closes connections only when the instance created its own context.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class plog002 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates and owns its own context, so IsMain is true and cleanup
		/// will close that context's connections.
		/// </summary>
		public plog002( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// remoteHandle and jContext are not used; only the shared context is kept, through the
		/// constructor below.
		/// </summary>
		public plog002( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false leaves closing the connections to the
		/// caller.
		/// </summary>
		public plog002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_EmpRuc ,
                            short aP1_LogOrigem ,
                            short aP2_LogErrCodigo ,
                            string aP3_LogErrDescricao ,
                            string aP4_LogObj ,
                            short aP5_LogTipo )
		{
			this.AV21EmpRuc = aP0_EmpRuc;
			this.AV14LogOrigem = aP1_LogOrigem;
			this.AV15LogErrCodigo = aP2_LogErrCodigo;
			this.AV16LogErrDescricao = aP3_LogErrDescricao;
			this.AV17LogObj = aP4_LogObj;
			this.AV19LogTipo = aP5_LogTipo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_EmpRuc ,
                                  short aP1_LogOrigem ,
                                  short aP2_LogErrCodigo ,
                                  string aP3_LogErrDescricao ,
                                  string aP4_LogObj ,
                                  short aP5_LogTipo )
		{
			plog002 objplog002;
			objplog002 = new plog002();
			objplog002.AV21EmpRuc = aP0_EmpRuc;
			objplog002.AV14LogOrigem = aP1_LogOrigem;
			objplog002.AV15LogErrCodigo = aP2_LogErrCodigo;
			objplog002.AV16LogErrDescricao = aP3_LogErrDescricao;
			objplog002.AV17LogObj = aP4_LogObj;
			objplog002.AV19LogTipo = aP5_LogTipo;
			// The submitted instance has its own new context, which is seeded here from the
			// caller's context before initialize runs.
			objplog002.context.SetSubmitInitialConfig(context);
			objplog002.initialize();
			// The work runs later on a pool thread, so this call returns before plog001 has been
			// called.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objplog002);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((plog002)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and then thrown again on the pool
				// thread.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// The first argument is 0, and the five after EmpRuc are 0, 0, empty string, 0 and 0.
			// EmpRuc and the five log values are passed through in their original order.
			new plog001(context ).execute(  0,  AV21EmpRuc,  (short)(0),  (short)(0),  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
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
		private string AV21EmpRuc ;
		private string AV16LogErrDescricao ;
		private string AV17LogObj ;
	}

}
