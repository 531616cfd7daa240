/*
 * Deletes one Redis string entry whose key is fetched from pred003 with the argument
 * "FusoHorario". The work runs on the calling thread through execute, or on a thread-pool copy
 * through executeSubmit; both call initialize first, because it creates the Redis objects that
 * executePrivate uses.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs
{
	public class pnuc454 : GXProcedure
	{
		private string GXt_char1;
		private bool AV11isRedisAtivo;
		private string AV8ChaveRedisStr;
		private SdtGxRedis GxRedis;
		private SdtGxRedisString GxRedisString;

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
			// The new instance's own parameterless constructor set IsMain, so its cleanup closes
			// its own connections.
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
				GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				GXt_char1 = AV8ChaveRedisStr;
				// pred003 writes the key into GXt_char1, which is then copied to AV8ChaveRedisStr.
				new pred003(context ).execute( "FusoHorario", out  GXt_char1) ;
				AV8ChaveRedisStr = GXt_char1;
				AV11isRedisAtivo = GxRedis.connect();
				// If connect returns false, nothing is deleted, but close still runs.
				if ( AV11isRedisAtivo )
				{
					GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
					GxRedisString.delete();
				}
			}
			finally
			{
				// Close runs even when a call above throws, though cleanup is then skipped.
				GxRedis.close();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// An instance built around a caller's context leaves that context's connections open.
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
	}
}
