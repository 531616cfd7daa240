/*
 * Procedure entry point that loads the uwupd089 panel by name through the metadata class loader,
 * calls its execute method with this object's context, remote handle and model context, and then
 * cleans up. execute runs this on the calling thread after initialize. executeSubmit instead
 * builds a fresh instance whose context copies the submit configuration, and queues it on the
 * thread pool, where errors are logged and rethrown. Connections are closed only when this object
 * created its own context.
 */
using System;
using System.Threading;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class wupd089 : GXWinProcedure {
		public wupd089( int hnd ,  ModelContext jContext ) : base( hnd ,  jContext )
		{
			IsMain = true;
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			;
		}

		public wupd089( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			;
			IsMain = true;
		}

		public wupd089( IGxContext context ) : base( -1 ,  null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			;
		}

		public wupd089( IGxContext context ,  int hnd ,  ModelContext jContext ) : base( hnd ,  jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			;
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
			wupd089 objwupd089;
			objwupd089 = new wupd089();
			objwupd089.context.SetSubmitInitialConfig(context);
			objwupd089.initialize();
			// PropagateCulture wraps the callback so the worker thread runs with the caller's
			// culture; the state object is the new instance, not this one.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objwupd089);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wupd089)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			args = new Object[] {} ;
			GeneXus.Metadata.ClassLoader.Execute("wupd089", "GeneXus.Programs.uwupd089", new Object[] {context ,remoteHandle ,jContext}, "execute", args);
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Closes connections only when IsMain is true, so a caller's shared context stays open.
		/// </summary>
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

		private IGxDataStore dsDefault ;
		private Object[] args ;
	}
}
