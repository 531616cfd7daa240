/*
 * Each pupd class here is a thin launcher that runs a matching apupd procedure by name through
 * ClassLoader.Execute. It passes its own context, remote handle and jContext to that type's
 * constructor and calls its execute method with an argument array. Callers choose execute (out
 * parameters), executeUdp (error text as the return value) or executeSubmit (a run queued on the
 * thread pool). Before each run, initialize clears context.Gx_err; afterwards, values copied back
 * from the argument array fill the output fields. cleanup closes connections only when the
 * instance created its own context, and the wrapper classes only forward a handle and jContext to
 * GXJWin.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Metadata;
using System.Threading;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Windows;
namespace GeneXus.Programs {
	/// <summary>
	/// Launcher for apupd091, whose only parameter is an error-text output.
	/// </summary>
	public class pupd091 : GXWinProcedure
	{
		/// <summary>
		/// Standalone entry with a host handle: it builds its own GxContext, so IsMain is true and
		/// cleanup will later close that context's connections.
		/// </summary>
		public pupd091( int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			this.IsMain = true;
			context = (IGxContext) new GxContext() ;
			// Data stores have to be loaded into the new context before GetDataStore can hand back
			// the "Default" store on the next line.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		/// <summary>
		/// Parameterless form, also used by executeSubmit to get an independent instance; it owns
		/// its context just like the handle constructor.
		/// </summary>
		public pupd091( )
		{
			context = (IGxContext) new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			return  ;
		}

		/// <summary>
		/// Nested-call form: the caller's context is reused, so IsMain is false and cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public pupd091( IGxContext context )
			: base( -1 , (com.genexus.ModelContext)null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		/// <summary>
		/// Same shared-context rule as the single-argument form, but hnd and jContext also reach
		/// the base, which later supplies remoteHandle and jContext to apupd091.
		/// </summary>
		public pupd091( IGxContext context ,  int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		/// <summary>
		/// Nothing is held that needs releasing here; connection closing happens in cleanup.
		/// </summary>
		public void release( )
		{
			return  ;
		}

		/// <summary>
		/// Synchronous run: clears the error text, resets the context error code, runs the target,
		/// then returns whatever text the target left in the argument array, or "" if nothing was
		/// copied back.
		/// </summary>
		public void execute( out string aP0_ErrorDsc )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the error text comes back as the return value; the private
		/// aP0_ErrorDsc field receives a copy as well.
		/// </summary>
		public string executeUdp( )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
			return AV2ErrorDsc ;
		}

		/// <summary>
		/// A fresh instance with its own context is seeded from this context's submit settings,
		/// initialized here, and queued on the thread pool; the call returns without waiting for
		/// the background run.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			pupd091 objpupd091;
			objpupd091 = new pupd091();
			objpupd091.AV2ErrorDsc = "" ;
			objpupd091.context.SetSubmitInitialConfig(context);
			objpupd091.initialize();
			// PropagateCulture wraps the callback so the pool thread runs under the caller's
			// culture; the new instance is the state object that executePrivateCatch casts back.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd091);
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		/// <summary>
		/// Background body for executeSubmit: any exception from the run is written to the event
		/// log under a fixed label and then thrown again on the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd091)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		/// <summary>
		/// Builds a one-slot array with the current error text, lets ClassLoader.Execute construct
		/// GeneXus.Programs.apupd091 from assembly apupd091 with (context, remoteHandle, jContext)
		/// and invoke its execute with that array, then reads slot 0 back.
		/// </summary>
		private void executePrivate( )
		{
			this.args = new Object[] {(string)AV2ErrorDsc } ;
			ClassLoader.Execute("apupd091","GeneXus.Programs.apupd091", new Object[] {(Object)(context),(Object)(remoteHandle),(Object)(jContext) },"execute", args);
			// Copy-back happens only when the array still has exactly one slot; otherwise
			// AV2ErrorDsc keeps the "" set before the run.
			if ( args != null && args.Length == 1 )
			{
				AV2ErrorDsc = (string)(args[0]);
			}
			// Reached only after a normal return from the target; an exception thrown by it skips
			// this cleanup.
			cleanup();
		}

		public override  int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Cursors are closed first; connections are closed only by a main instance, because a
		/// nested instance shares its caller's connections.
		/// </summary>
		public override  void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// No cursors are opened by this launcher, so there is nothing to close.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Zeroing Gx_err keeps an error code left by an earlier run on the same context from being
		/// read as this run's result.
		/// </summary>
		public override  void initialize( )
		{
			context.Gx_err = 0;
			return  ;
		}

		/// <summary>
		/// Error text exchanged with apupd091; every entry point resets it to "" before running.
		/// </summary>
		private string AV2ErrorDsc ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Argument array handed to ClassLoader.Execute; it is rebuilt for each run and read after
		/// it for output values.
		/// </summary>
		private Object[] args ;
		private string aP0_ErrorDsc ;
	}

	/// <summary>
	/// Holds no state; its constructor only passes hnd and jContext to GXJWin.
	/// </summary>
	public class pupd090_wrapper : GXJWin
	{
		public pupd090_wrapper( int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
		}
	}

	/// <summary>
	/// Same launcher pattern as pupd091, targeting apupd090 with one error-text output.
	/// </summary>
	public class pupd090 : GXWinProcedure
	{
		/// <summary>
		/// Creates and owns its context, so IsMain is true; data stores are loaded before the
		/// Default store is fetched.
		/// </summary>
		public pupd090( int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			this.IsMain = true;
			context = (IGxContext) new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public pupd090( )
		{
			context = (IGxContext) new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			return  ;
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pupd090( IGxContext context )
			: base( -1 , (com.genexus.ModelContext)null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public pupd090( IGxContext context ,  int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public void release( )
		{
			return  ;
		}

		/// <summary>
		/// Resets the error text and Gx_err, runs apupd090 synchronously and returns the
		/// copied-back error text.
		/// </summary>
		public void execute( out string aP0_ErrorDsc )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		public string executeUdp( )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
			return AV2ErrorDsc ;
		}

		/// <summary>
		/// Queues an independent instance with its own context and returns before apupd090
		/// finishes.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			pupd090 objpupd090;
			objpupd090 = new pupd090();
			objpupd090.AV2ErrorDsc = "" ;
			objpupd090.context.SetSubmitInitialConfig(context);
			objpupd090.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd090);
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		/// <summary>
		/// Exceptions from the background run are logged and then rethrown on the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd090)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		/// <summary>
		/// Array layout is {error text}; slot 0 is read back only when the array length is still 1.
		/// </summary>
		private void executePrivate( )
		{
			this.args = new Object[] {(string)AV2ErrorDsc } ;
			ClassLoader.Execute("apupd090","GeneXus.Programs.apupd090", new Object[] {(Object)(context),(Object)(remoteHandle),(Object)(jContext) },"execute", args);
			if ( args != null && args.Length == 1 )
			{
				AV2ErrorDsc = (string)(args[0]);
			}
			cleanup();
		}

		public override  int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections are closed only when this instance created the context.
		/// </summary>
		public override  void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Clearing Gx_err before each run stops a stale error code from an earlier call leaking
		/// into this one.
		/// </summary>
		public override  void initialize( )
		{
			context.Gx_err = 0;
			return  ;
		}

		private string AV2ErrorDsc ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
		private string aP0_ErrorDsc ;
	}

	/// <summary>
	/// Only forwards its handle and jContext to GXJWin.
	/// </summary>
	public class pupd087_wrapper : GXJWin
	{
		public pupd087_wrapper( int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
		}
	}

	/// <summary>
	/// Launcher for apupd087 with the same single error-text contract as pupd091.
	/// </summary>
	public class pupd087 : GXWinProcedure
	{
		/// <summary>
		/// Owning constructor: a new context is created and its data stores are loaded, so cleanup
		/// will close its connections.
		/// </summary>
		public pupd087( int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			this.IsMain = true;
			context = (IGxContext) new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public pupd087( )
		{
			context = (IGxContext) new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			return  ;
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open after the run.
		/// </summary>
		public pupd087( IGxContext context )
			: base( -1 , (com.genexus.ModelContext)null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public pupd087( IGxContext context ,  int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public void release( )
		{
			return  ;
		}

		public void execute( out string aP0_ErrorDsc )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		public string executeUdp( )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
			return AV2ErrorDsc ;
		}

		/// <summary>
		/// Background variant: the new instance gets its own context seeded from this one before
		/// being queued.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			pupd087 objpupd087;
			objpupd087 = new pupd087();
			objpupd087.AV2ErrorDsc = "" ;
			objpupd087.context.SetSubmitInitialConfig(context);
			objpupd087.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd087);
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd087)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		/// <summary>
		/// Runs apupd087 by name with a one-slot array and takes slot 0 as the error text when the
		/// length is still 1.
		/// </summary>
		private void executePrivate( )
		{
			this.args = new Object[] {(string)AV2ErrorDsc } ;
			ClassLoader.Execute("apupd087","GeneXus.Programs.apupd087", new Object[] {(Object)(context),(Object)(remoteHandle),(Object)(jContext) },"execute", args);
			if ( args != null && args.Length == 1 )
			{
				AV2ErrorDsc = (string)(args[0]);
			}
			cleanup();
		}

		public override  int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Closes connections only for a main instance that owns its context.
		/// </summary>
		public override  void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override  void initialize( )
		{
			context.Gx_err = 0;
			return  ;
		}

		private string AV2ErrorDsc ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
		private string aP0_ErrorDsc ;
	}

	/// <summary>
	/// Only forwards its handle and jContext to GXJWin.
	/// </summary>
	public class pupd086_wrapper : GXJWin
	{
		public pupd086_wrapper( int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
		}
	}

	/// <summary>
	/// Launcher for apupd086 following the same single-output pattern.
	/// </summary>
	public class pupd086 : GXWinProcedure
	{
		public pupd086( int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			this.IsMain = true;
			context = (IGxContext) new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public pupd086( )
		{
			context = (IGxContext) new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			return  ;
		}

		/// <summary>
		/// Shared-context form: IsMain false, so the caller keeps control of the connections.
		/// </summary>
		public pupd086( IGxContext context )
			: base( -1 , (com.genexus.ModelContext)null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public pupd086( IGxContext context ,  int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public void release( )
		{
			return  ;
		}

		public void execute( out string aP0_ErrorDsc )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		public string executeUdp( )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
			return AV2ErrorDsc ;
		}

		/// <summary>
		/// Queues a self-contained instance and returns immediately; the background run closes its
		/// own context's connections in cleanup.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			pupd086 objpupd086;
			objpupd086 = new pupd086();
			objpupd086.AV2ErrorDsc = "" ;
			objpupd086.context.SetSubmitInitialConfig(context);
			objpupd086.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd086);
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd086)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		/// <summary>
		/// Same call shape as the other single-output launchers, with apupd086 as the target type.
		/// </summary>
		private void executePrivate( )
		{
			this.args = new Object[] {(string)AV2ErrorDsc } ;
			ClassLoader.Execute("apupd086","GeneXus.Programs.apupd086", new Object[] {(Object)(context),(Object)(remoteHandle),(Object)(jContext) },"execute", args);
			if ( args != null && args.Length == 1 )
			{
				AV2ErrorDsc = (string)(args[0]);
			}
			cleanup();
		}

		public override  int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override  void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the context error code before the run starts.
		/// </summary>
		public override  void initialize( )
		{
			context.Gx_err = 0;
			return  ;
		}

		private string AV2ErrorDsc ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
		private string aP0_ErrorDsc ;
	}

	/// <summary>
	/// Only forwards its handle and jContext to GXJWin.
	/// </summary>
	public class pupd085_wrapper : GXJWin
	{
		public pupd085_wrapper( int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
		}
	}

	/// <summary>
	/// Launcher for apupd085 following the same single-output pattern.
	/// </summary>
	public class pupd085 : GXWinProcedure
	{
		public pupd085( int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			this.IsMain = true;
			context = (IGxContext) new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public pupd085( )
		{
			context = (IGxContext) new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			return  ;
		}

		/// <summary>
		/// Shared-context form: IsMain false, so the caller keeps control of the connections.
		/// </summary>
		public pupd085( IGxContext context )
			: base( -1 , (com.genexus.ModelContext)null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public pupd085( IGxContext context ,  int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public void release( )
		{
			return  ;
		}

		public void execute( out string aP0_ErrorDsc )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		public string executeUdp( )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
			return AV2ErrorDsc ;
		}

		/// <summary>
		/// Queues a self-contained instance on the thread pool and returns without waiting.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			pupd085 objpupd085;
			objpupd085 = new pupd085();
			objpupd085.AV2ErrorDsc = "" ;
			objpupd085.context.SetSubmitInitialConfig(context);
			objpupd085.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd085);
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd085)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		/// <summary>
		/// Invokes apupd085's execute with a one-slot array and reads slot 0 back as the error
		/// text.
		/// </summary>
		private void executePrivate( )
		{
			this.args = new Object[] {(string)AV2ErrorDsc } ;
			ClassLoader.Execute("apupd085","GeneXus.Programs.apupd085", new Object[] {(Object)(context),(Object)(remoteHandle),(Object)(jContext) },"execute", args);
			if ( args != null && args.Length == 1 )
			{
				AV2ErrorDsc = (string)(args[0]);
			}
			cleanup();
		}

		public override  int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override  void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override  void initialize( )
		{
			context.Gx_err = 0;
			return  ;
		}

		private string AV2ErrorDsc ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
		private string aP0_ErrorDsc ;
	}

	/// <summary>
	/// Only forwards its handle and jContext to GXJWin.
	/// </summary>
	public class pupd083_wrapper : GXJWin
	{
		public pupd083_wrapper( int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
		}
	}

	/// <summary>
	/// Launcher for apupd083, which takes an input flag, a SQL string by reference and an
	/// error-text output.
	/// </summary>
	public class pupd083 : GXWinProcedure
	{
		public pupd083( int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			this.IsMain = true;
			context = (IGxContext) new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public pupd083( )
		{
			context = (IGxContext) new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			return  ;
		}

		public pupd083( IGxContext context )
			: base( -1 , (com.genexus.ModelContext)null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public pupd083( IGxContext context ,  int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public void release( )
		{
			return  ;
		}

		/// <summary>
		/// The flag and SQL text are stored before the run; afterwards the ref SQL string and the
		/// out error text are refreshed from the fields the run updated.
		/// </summary>
		public void execute( bool aP0_isExecutarSQL ,
							 ref string aP1_SQLs ,
							 out string aP2_ErrorDsc )
		{
			this.AV2isExecutarSQL = aP0_isExecutarSQL;
			this.AV3SQLs = aP1_SQLs;
			this.AV4ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_SQLs=this.AV3SQLs;
			aP2_ErrorDsc=this.AV4ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the error text is returned while the SQL text still comes back
		/// through the ref parameter.
		/// </summary>
		public string executeUdp( bool aP0_isExecutarSQL ,
								  ref string aP1_SQLs )
		{
			this.AV2isExecutarSQL = aP0_isExecutarSQL;
			this.AV3SQLs = aP1_SQLs;
			this.AV4ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_SQLs=this.AV3SQLs;
			aP2_ErrorDsc=this.AV4ErrorDsc;
			return AV4ErrorDsc ;
		}

		/// <summary>
		/// The flag and SQL text are copied into the new instance before it is queued, so the
		/// background run sees the caller's values.
		/// </summary>
		public void executeSubmit( bool aP0_isExecutarSQL ,
									 ref string aP1_SQLs ,
									 out string aP2_ErrorDsc )
		{
			pupd083 objpupd083;
			objpupd083 = new pupd083();
			objpupd083.AV2isExecutarSQL = aP0_isExecutarSQL;
			objpupd083.AV3SQLs = aP1_SQLs;
			objpupd083.AV4ErrorDsc = "" ;
			objpupd083.context.SetSubmitInitialConfig(context);
			objpupd083.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd083);
			aP1_SQLs=this.AV3SQLs;
			aP2_ErrorDsc=this.AV4ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd083)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Array layout is {flag, SQL, error}; for example execute(true, ref s, out e) builds
			// {true, s, ""}, and after the target returns, slot 1 becomes the new SQL text and
			// slot 2 the error text, while slot 0 is input only and is not read.
			this.args = new Object[] {(bool)AV2isExecutarSQL,(string)AV3SQLs,(string)AV4ErrorDsc } ;
			ClassLoader.Execute("apupd083","GeneXus.Programs.apupd083", new Object[] {(Object)(context),(Object)(remoteHandle),(Object)(jContext) },"execute", args);
			// If the array does not have exactly three slots after the call, AV3SQLs keeps the
			// caller's text and AV4ErrorDsc stays "".
			if ( args != null && args.Length == 3 )
			{
				AV3SQLs = (string)(args[1]);
				AV4ErrorDsc = (string)(args[2]);
			}
			cleanup();
		}

		public override  int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override  void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override  void initialize( )
		{
			context.Gx_err = 0;
			return  ;
		}

		/// <summary>
		/// Input flag forwarded to apupd083; it is never read back.
		/// </summary>
		private bool AV2isExecutarSQL ;
		/// <summary>
		/// SQL text passed in by reference; it keeps the caller's value unless slot 1 is copied
		/// back.
		/// </summary>
		private string AV3SQLs ;
		private string AV4ErrorDsc ;
		private IGxDataStore dsDefault ;
		private string aP1_SQLs ;
		private Object[] args ;
		private string aP2_ErrorDsc ;
	}

	/// <summary>
	/// Only forwards its handle and jContext to GXJWin.
	/// </summary>
	public class pupd080_wrapper : GXJWin
	{
		public pupd080_wrapper( int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
		}
	}

}
