/*
 * Runs the upelrotec work panel for one company code, either on the caller's thread or on a
 * thread-pool thread that has its own context. A pelrotec object stores the code and resets the
 * context error. It then loads upelrotec by class name with the context, remote handle and model
 * context, and calls its execute with the code. Last it cleans up, closing connections only when
 * it created the context itself.
 */
using System;
using System.Windows.Forms;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Shell class that only passes its handle and model context to GXJWin.
	/// </summary>
	public class pelrotec_wrapper : GeneXus.Windows.GXJWin
	{
		public pelrotec_wrapper(int hnd, com.genexus.ModelContext jContext) : base (hnd, jContext) {}
	}
}

namespace GeneXus.Programs {
	/// <summary>
	/// Starts upelrotec either inline through execute or on a pool thread through
	/// executeSubmit.
	/// </summary>
	public class pelrotec : GeneXus.Windows.GXWinProcedure {
		/// <summary>
		/// The two constructors that build their own GxContext mark the object as main, so cleanup
		/// closes that context's connections. The two that receive a context set IsMain to false
		/// and leave its connections open for the caller.
		/// </summary>
		public pelrotec (int hnd, com.genexus.ModelContext jContext):base(hnd, jContext)
		{
			IsMain = true;
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
		}
		public pelrotec ()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public pelrotec(IGxContext context):base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pelrotec(IGxContext context, int hnd, com.genexus.ModelContext jContext):base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release ()
		{
		}
		public void execute( long aP0_EmpCodigo )
		{
			this.AV2EmpCodigo = aP0_EmpCodigo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigo )
		{
			pelrotec objpelrotec;
			objpelrotec = new pelrotec();
			objpelrotec.AV2EmpCodigo = aP0_EmpCodigo;
			// The new object has a fresh context of its own, so the submit settings are copied
			// from the caller's context before the job is queued.
			objpelrotec.context.SetSubmitInitialConfig(context);
			objpelrotec.initialize();
			// PropagateCulture wraps the callback so the pool thread runs with this thread's
			// culture. The queued state is the new object, not this one.
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )),objpelrotec);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pelrotec)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// A failure on the pool thread is written to the event log before it is rethrown,
				// because no caller waits on this thread.
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -",e);
				throw e;
			}
		}

		void executePrivate( )
		{
			args = new object[] {AV2EmpCodigo} ;
			// The target is found by class name at run time, and its execute method is invoked
			// with args, which here holds only the company code.
			GeneXus.Metadata.ClassLoader.Execute( "pelrotec", "GeneXus.Programs.upelrotec"
			, new object[] {context, remoteHandle, jContext}, "execute", args );
			if ( args != null && args.Length == 1 )
			{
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
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private long AV2EmpCodigo ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private object[] args ;
	}

}
