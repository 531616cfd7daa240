/*
 * Takes the string that pred003 returns for "FusoHorario" and uses it as a Redis key. If a Redis
 * connection opens, the string entry under that key is deleted. Redis is closed whether or not the
 * lookup or the delete succeeds.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure pnuc454
	/// </summary>
	public class pnuc454 : GXProcedure
	{
		public pnuc454( )
		{
			// A standalone instance builds its own context and data stores. IsMain is true, so
			// cleanup also closes the context's connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc454( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Executes the procedure.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Executes the procedure.
		/// </summary>
		public void executeSubmit( )
		{
			pnuc454 objpnuc454;
			objpnuc454 = new pnuc454();
			objpnuc454.context.SetSubmitInitialConfig(context);
			objpnuc454.initialize();
			// A fresh instance is initialized with this context's submit settings and queued on
			// the thread pool, so this call returns before the work runs.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc454);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc454)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is logged and then rethrown, so the worker thread still sees the
				// exception.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			try
			{
				// GXt_char1 carries the out value from pred003 back into AV8ChaveRedisStr.
				GXt_char1 = AV8ChaveRedisStr;
				new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
				AV8ChaveRedisStr = GXt_char1;
				AV11isRedisAtivo = GxRedis.connect();
				if ( AV11isRedisAtivo )
				{
					GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
					GxRedisString.delete();
				}
			}
			finally
			{
				// Close runs even when connect returned false or an earlier call threw. If an
				// exception escapes, cleanup below is skipped.
				GxRedis.close();
			}
			cleanup();
		}

		/// <summary>
		/// Close open cursors and do other cleanup.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Close open web cursors.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Initialize components.
		/// </summary>
		public override void initialize( )
		{
			AV8ChaveRedisStr = "";
			GXt_char1 = "";
			GxRedis = new SdtGxRedis(context);
			GxRedisString = new SdtGxRedisString(context);
			context.Gx_err = 0;
		}

		string GXt_char1 ;
		bool AV11isRedisAtivo ;
		string AV8ChaveRedisStr ;
		SdtGxRedis GxRedis ;
		SdtGxRedisString GxRedisString ;
	}

}
