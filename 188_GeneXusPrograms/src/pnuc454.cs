/*
 * Removes the cached time-zone entry from Redis, so the next pnuc453 call reads the zone from the
 * database again. The key comes from pred003 with "FusoHorario", the same key pnuc453 uses. When
 * Redis is not available nothing is deleted. The connection is closed in a finally block.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
	public class pnuc454 : GXProcedure {
		public pnuc454( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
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

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a new instance with its own context on the thread pool.
		/// </summary>
		public void executeSubmit( )
		{
			pnuc454 objpnuc454;
			objpnuc454 = new pnuc454();
			objpnuc454.context.SetSubmitInitialConfig(context);
			objpnuc454.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc454);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc454)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				GXt_char1 = AV8ChaveRedisStr;
				new pred003(context ).execute( "FusoHorario", out  GXt_char1) ;
				AV8ChaveRedisStr = GXt_char1;
				AV11isRedisAtivo = GxRedis.connect() ;
				// Deletes only when the connection succeeded.
				if ( AV11isRedisAtivo )
				{
					GxRedisString = GxRedis.gxMth_string( AV8ChaveRedisStr) ;
					GxRedisString.delete() ;
				}
			}
			finally
			{
				// There is no catch here, so errors from pred003, connect or delete propagate
				// after Redis is closed.
				GxRedis.close();
			}
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8ChaveRedisStr = "";
			GXt_char1 = "";
			GxRedis = new SdtGxRedis(context);
			GxRedisString = new SdtGxRedisString(context);
			context.Gx_err = 0;
		}

		private string GXt_char1 ;
		private bool AV11isRedisAtivo ;
		private string AV8ChaveRedisStr ;
		private SdtGxRedis GxRedis ;
		private SdtGxRedisString GxRedisString ;
	}

}
