/*
 * Makes "Spanish" the context's language when it is not already the current one. execute runs
 * initialize, which blanks AV8idioma, then executePrivate, which sets and compares the language
 * and calls cleanup. executeSubmit runs the same work on a new instance queued to the thread pool,
 * logging and rethrowing any exception there. The wrapper class only passes its handle and model
 * context on to GXJWin.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class pnuc041_wrapper : GXJWin
	{
		public pnuc041_wrapper(int hnd ,
							   com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
		}
	}

	public class pnuc041: GXWinProcedure
	{
		private short AV9ret ;
		private string AV8idioma ;
		/// <summary>
		/// Without a caller context the instance creates its own and sets IsMain, so cleanup closes
		/// that context's connections.
		/// </summary>
		public pnuc041( int hnd ,
					 com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
			IsMain = true;
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		public pnuc041( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// With the caller's context IsMain is false, and cleanup leaves its connections open.
		/// </summary>
		public pnuc041( IGxContext context ) : base( -1 , null )
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc041( IGxContext context ,
						int hnd,
						com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
			this.context = context;
			IsMain = false;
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
			pnuc041 objpnuc041;
			objpnuc041 = new pnuc041();
			objpnuc041.context.SetSubmitInitialConfig(context);
			objpnuc041.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc041);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc041)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV8idioma = "Spanish";
			// StrCmp returns 0 when the names match, so SetLanguage is called only when the
			// current language differs.
			if ( StringUtil.StrCmp(AV8idioma, context.GetLanguage( )) != 0 )
			{
				// The value returned by SetLanguage is narrowed to short and kept in AV9ret.
				AV9ret = (short)(context.SetLanguage( AV8idioma));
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
			this.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8idioma = "";
			context.Gx_err = 0;
		}

	}

}
