/*
 * Forwards one string, pDorraViaPath, to the procedure GeneXus.Programs.apupd035, which is loaded
 * by name through ClassLoader.Execute and called with that string as its only argument. execute
 * stores the string in a field, resets the error code and runs executePrivate on the calling
 * thread. executeSubmit copies the string into a new instance and queues that instance's
 * executePrivate on the thread pool. cleanup always runs after the call returns normally. It
 * closes connections only for instances built with their own GxContext, which are the ones marked
 * IsMain.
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
	public class pupd035 : GXWinProcedure
	{
		public pupd035( int hnd ,com.genexus.ModelContext jContext ) : base( hnd , jContext)
		{
			base.IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
		}

		public pupd035( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			base.IsMain = true;
		}
		public pupd035( IGxContext context ) : base( -1, null)
		{
			this.context = context;
			base.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public pupd035(IGxContext context, int hnd, com.genexus.ModelContext jContext ) : base(hnd,jContext)
		{
			this.context = context;
			base.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_pDorraViaPath )
		{
			this.AV2pDorraViaPath = aP0_pDorraViaPath;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_pDorraViaPath )
		{
			pupd035 objpupd035 = new pupd035();
			// The path has to be set on the new instance before queuing, because executePrivate
			// reads it from that instance's field and not from this one.
			objpupd035.AV2pDorraViaPath = aP0_pDorraViaPath;
			objpupd035.context.SetSubmitInitialConfig(context);
			objpupd035.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd035);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd035)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		private IGxDataStore dsDefault ;
		private object[] args ;
		void executePrivate( )
		{
			// args is rebuilt on each run, so a later execute call passes its own path rather than
			// an earlier one.
			args = new object[] {AV2pDorraViaPath};
			ClassLoader.Execute( "pupd035", "GeneXus.Programs.apupd035", new object[] {context, remoteHandle, jContext}, "execute", args ) ;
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

		private string AV2pDorraViaPath ;
	}

}
