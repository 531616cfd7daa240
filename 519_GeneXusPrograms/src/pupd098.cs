/*
 * Runs a procedure class that is loaded by name at run time, and hands back the error text it
 * reports. Each synchronous entry point clears the error text and resets the context's error code
 * before the call. executeSubmit instead queues the call on the thread pool against a new
 * instance. Whether connections are closed afterwards depends on whether the instance built its
 * own context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using System;
using System.Threading;

namespace GeneXus.Programs {
	public class pupd098_wrapper : GXJWin {
		public pupd098_wrapper( int hnd ,
							   com.genexus.ModelContext jContext) : base(hnd, jContext) {
		}
	}

	public class pupd098 : GXWinProcedure {
		private string AV2ErrorDsc ;
		private IGxDataStore dsDefault ;
		private Object[] args ;

		/// <summary>
		/// Builds and owns a fresh context with its data stores loaded, so cleanup will close its
		/// connections.
		/// </summary>
		public pupd098(  int hnd ,
						  com.genexus.ModelContext jContext) : base(hnd, jContext) {
			IsMain = true;
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
		}

		public pupd098()
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Runs inside a caller's context, so IsMain is false and cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pupd098(IGxContext context) : base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pupd098(IGxContext context, int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		private string aP0_ErrorDsc;

		public void execute( out string aP0_ErrorDsc )
		{
			AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=AV2ErrorDsc;
		}

		public String executeUdp( )
		{
			AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=AV2ErrorDsc;
			return AV2ErrorDsc ;
		}

		/// <summary>
		/// The work runs on a new instance with its own context, configured from this one, and this
		/// method returns without waiting for it.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			pupd098 obj;
			obj = new pupd098( );
			obj.AV2ErrorDsc = "" ;
			obj.context.SetSubmitInitialConfig(context);
			obj.initialize();
			WaitCallback toExecute = GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch));
			ThreadPool.QueueUserWorkItem(toExecute, obj);
			aP0_ErrorDsc=AV2ErrorDsc;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((pupd098)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				// The exception is logged and not rethrown, since nothing on the pool thread would
				// catch it.
			}
		}

		void executePrivate( )
		{
			this.args = new Object[] {AV2ErrorDsc};
			// The callee receives args by reference and may replace args[0]. The text is copied
			// back only if the array is still non-null with exactly one element.
			GeneXus.Metadata.ClassLoader.Execute("pupd098","GeneXus.Programs.apupd098", new Object[] {(Object)(context),remoteHandle,jContext}, "execute", this.args);
			if (!(this.args==null) && this.args.Length==1)  {
				AV2ErrorDsc = (String)(this.args[0]);
			}
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
				context.CloseConnections();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}
	}

}
