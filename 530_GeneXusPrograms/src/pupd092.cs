/*
 * Front for apupd092. executePrivate loads GeneXus.Programs.apupd092 by name through
 * ClassLoader.Execute and calls its execute method. It then copies the error text that comes back
 * into its own ErrorDsc output. An empty result means apupd092 caught no exception. The entry
 * points follow the same pattern as apupd092: reset the error text, call initialize, then run
 * executePrivate directly or on a thread-pool worker.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.GxEncryption;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
namespace GeneXus.Programs
{
	/// <summary>
	/// GeneXus.Programs.pupd092_wrapper
	/// </summary>
	public class pupd092_wrapper : Windows.GXJWin
	{
		/// <summary> 
		/// Wrapper initializer.
		/// </summary>
		public pupd092_wrapper (int hnd, com.genexus.ModelContext jContext)
		:  base(  hnd,  jContext)
		{
		}
	}
	/// <summary>
	/// GeneXus.Programs.pupd092
	/// </summary>
	public class pupd092 : Windows.GXWinProcedure
	{
		String AV2ErrorDsc;
		IGxDataStore dsDefault ;
		/// <summary>
		/// Single-slot array passed to ClassLoader.Execute. It carries the error text in and
		/// receives the out value of apupd092.execute.
		/// </summary>
		Object[] args ;
		String aP0_ErrorDsc ;
		/// <summary> 
		/// Execute procedure.
		/// </summary>
		/// <param name="aP0_ErrorDsc">Parameter given from caller.</param>
		public void execute(out String aP0_ErrorDsc )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		/// <summary> 
		/// Execute procedure.
		/// </summary>
		/// <returns>output parameter</returns>
		public String executeUdp( )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
			return AV2ErrorDsc ;
		}

		/// <summary>
		/// This procedure is internally called.
		/// </summary>
		public void executeSubmit( out String aP0_ErrorDsc )
		{
			pupd092 objpupd092;
			objpupd092 = new pupd092();
			objpupd092.AV2ErrorDsc = "" ;
			objpupd092.context.SetSubmitInitialConfig(context);
			objpupd092.initialize();
			// As in apupd092, the worker runs on a separate instance, and the out value is this
			// instance's field rather than the worker's result.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpupd092);
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pupd092)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			args = new Object[] {(string)AV2ErrorDsc} ;
			// The constructor arguments match apupd092(IGxContext, int, ModelContext). The target
			// therefore runs as a worker (IsMain false) on this procedure's context and
			// connections.
			ClassLoader.Execute("pupd092","GeneXus.Programs.apupd092", new Object[] {context       ,(int)remoteHandle       ,jContext}, "execute", args);
			// The result is copied only when the array comes back with exactly one element.
			// Otherwise AV2ErrorDsc keeps the "" set before the call.
			if (!(args == null) && args.Length == 1)
			{
				AV2ErrorDsc = (String)(args[0]);
			}
			cleanup();
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Unlike apupd092.cleanup, this does not call exitApplication. It only closes the
			// connections this instance opened as main.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}
		/// <summary>
		/// Constructor for main procedure exclusive use.
		/// </summary>
		public pupd092( int hnd ,
						com.genexus.ModelContext jContext )  : base(hnd, jContext)
		{
			// The main-use constructors open their own context and data stores, which the called
			// apupd092 then shares.
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Constructor for main procedure exclusive use.
		/// </summary>
		public pupd092()
		{
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Constructor wired up for worker procedure exclusive use.
		/// </summary>
		public pupd092( IGxContext context )  : base(-1, null )
		{
			// The worker constructors take the caller's context, so cleanup closes no connections.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pupd092( IGxContext context ,
						int hnd ,
						com.genexus.ModelContext jContext )  : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Shutdown procedure
		/// </summary>
		public void release( )
		{
		}

	}
}
