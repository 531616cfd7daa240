/*
 * Wraps a procedure whose real work runs elsewhere. execute or executeSubmit prepares a context,
 * then executePrivate asks ClassLoader.Execute to run the "execute" method of
 * GeneXus.Programs.apupd011 with no arguments, and cleanup follows. Constructors without a caller
 * context build their own GxContext, load its data stores and mark the instance as main, so
 * cleanup closes that context's connections. Constructors given a context leave its connections to
 * the caller. executeSubmit runs the same path on a thread-pool thread through a fresh instance.
 */
using System;
using System.Threading;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reports;
using GeneXus.Metadata;
using GeneXus.Windows;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pupd011 : GXWinProcedure
	{
		public pupd011( int hnd ,com.genexus.ModelContext jContext ) : base( hnd , jContext)
		{
			base.IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
		}

		public pupd011( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			base.IsMain = true;
		}
		public pupd011( IGxContext context ) : base( -1, null)
		{
			this.context = context;
			base.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public pupd011(IGxContext context, int hnd, com.genexus.ModelContext jContext ) : base(hnd,jContext)
		{
			this.context = context;
			base.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			// The queued work gets its own instance and context, so this object is left untouched.
			// SetSubmitInitialConfig takes the new context's initial configuration from this one.
			pupd011 objpupd011 = new pupd011();
			objpupd011.context.SetSubmitInitialConfig(context);
			objpupd011.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd011);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd011)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log under "Design" before it is rethrown,
				// so it is recorded even though it escapes on a pool thread.
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		private IGxDataStore dsDefault ;
		private object[] args ;
		void executePrivate( )
		{
			args = new object[] {};
			// The constructor arguments let the target class share this context, handle and model
			// context. The target is resolved by name at run time, not bound at compile time.
			ClassLoader.Execute( "pupd011", "GeneXus.Programs.apupd011", new object[] {context, remoteHandle, jContext}, "execute", args ) ;
			cleanup();
		}
		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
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

	}

}
