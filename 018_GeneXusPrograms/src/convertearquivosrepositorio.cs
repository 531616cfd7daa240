/*
 * Runs the repository-file conversion work panel as a procedure. executePrivate loads
 * uconvertearquivosrepositorio by name through ClassLoader, builds it with this object's context,
 * remote handle and model context, and calls its execute method with no arguments, then runs
 * cleanup. execute does this on the caller's thread, while executeSubmit does it on a thread-pool
 * thread for a fresh instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class convertearquivosrepositorio : GeneXus.Windows.GXWinProcedure
	{
		private IGxDataStore dsDefault ;
		private Object[] args ;

		/// <summary>
		/// Constructors without a caller context create and own a new GxContext, so IsMain is true
		/// and cleanup closes its connections. Those that take an IGxContext set IsMain false and
		/// leave the caller's connections open.
		/// </summary>
		public convertearquivosrepositorio( int hnd , com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			IsMain = true;
            context = new GxContext();
            DataStoreUtil.LoadDataStores( context);
            dsDefault = context.GetDataStore("Default");
		}
		public convertearquivosrepositorio( ) : base()
		{
			context = new GxContext() ;
            DataStoreUtil.LoadDataStores( context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
		}
		public convertearquivosrepositorio( IGxContext context ) : base(-1, null)
		{
            this.context = context;
			IsMain = false;
            dsDefault = context.GetDataStore("Default");
		}
		public convertearquivosrepositorio( IGxContext context ,
							int hnd ,
							com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
            this.context = context;
			IsMain = false;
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
			convertearquivosrepositorio objconvertearquivosrepositorio;
			objconvertearquivosrepositorio = new convertearquivosrepositorio();
			objconvertearquivosrepositorio.context.SetSubmitInitialConfig(context);
			objconvertearquivosrepositorio.initialize();
			// The callback is bound to this instance but receives the new object as its state.
			// executePrivateCatch casts that state back, so the work runs on the new object and
			// its own context.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objconvertearquivosrepositorio);
		}
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((convertearquivosrepositorio)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			args = new Object[] {} ;
			// The three constructor arguments match uconvertearquivosrepositorio's (IGxContext,
			// int, ModelContext) constructor, which marks the panel as not main.
			ClassLoader.Execute("convertearquivosrepositorio", "GeneXus.Programs.uconvertearquivosrepositorio", new Object[] {context, remoteHandle, jContext}, "execute", args);
			cleanup( ) ;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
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
