/*
 * Removes one cached string from Redis. pred003 is asked, with the name "FusoHorario", for the key
 * to use, and that key is deleted if a Redis connection can be opened. The connection is closed in
 * a finally block whatever happens. initialize must run first because it creates the Redis
 * objects.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc454 : GXProcedure
	{
		public pnuc454( )
		{
			context = new GxContext( );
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

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pnuc454 objpnuc454;
			objpnuc454 = new pnuc454();
			objpnuc454.context.SetSubmitInitialConfig(context);
			objpnuc454.initialize();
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
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			try
			{
				GXt_char1 = AV8ChaveRedisStr;
				// The key name comes back through the out parameter into GXt_char1, which is then
				// copied to AV8ChaveRedisStr.
				new GeneXus.Programs.pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
				AV8ChaveRedisStr = GXt_char1;
				AV11isRedisAtivo = GxRedis.connect();
				// When connect reports false, nothing is deleted and no error is raised.
				if ( (AV11isRedisAtivo) )
				{
					GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
					GxRedisString.delete();
				}
			}
			finally
			{
				GxRedis.close();
			}
			cleanup();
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

		protected void CloseOpenCursors( )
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
		private SdtGxRedisString GxRedisString;
	}

}
