/*
 * Decodes a Base64 string and writes the bytes to a given file path. The work runs either in the
 * caller's thread through execute or on a thread-pool worker through executeSubmit. The
 * parameterless and handle-only constructors create their own context and set IsMain. The
 * constructors that take a context reuse the caller's context and clear IsMain. This matters
 * because cleanup closes connections only for IsMain instances.
 */
using System;
using System.Web.Security;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class pnuc177_wrapper : GXJWin
	{
		public pnuc177_wrapper( int hnd ,
                                ModelContext jContext ) : base( hnd ,  jContext )
		{
		}
	}

	public class pnuc177 : GXWinProcedure
	{
		public pnuc177( int hnd ,
                        ModelContext jContext ) : base ( hnd ,  jContext )
		{
			IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
		}

		public pnuc177( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			this.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc177( IGxContext context ) : base ( -1 ,  null )
		{
			this.context = context;
			this.IsMain = false;
		}

		public pnuc177( IGxContext context ,
		                int hnd ,
		                ModelContext jContext ) : base ( hnd ,  jContext )
		{
			this.context = context;
			this.IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Filename ,
                             string aP1_Base64 )
		{
			this.AV8Filename = aP0_Filename;
			this.AV9Base64 = aP1_Base64;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Filename ,
                                   string aP1_Base64 )
		{
			pnuc177 objpnuc177;
			objpnuc177 = new pnuc177();
			objpnuc177.AV8Filename = aP0_Filename;
			objpnuc177.AV9Base64 = aP1_Base64;
			objpnuc177.context.SetSubmitInitialConfig(context);
			objpnuc177.initialize();
			// A separate instance carries the arguments, so the caller returns at once and the
			// write happens later on a pool thread.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch )), objpnuc177);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc177)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// A failure on the worker thread is logged to the event log and then thrown again.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// An invalid Base64 string makes FromBase64String throw before any file is touched. An
			// existing file is overwritten, and cleanup is skipped if either call throws.
			System.IO.File.WriteAllBytes(AV8Filename, System.Convert.FromBase64String(AV9Base64)) ;
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context, so a shared
			// caller context stays usable.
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

		private string AV9Base64 ;
		private string AV8Filename ;
	}

}
