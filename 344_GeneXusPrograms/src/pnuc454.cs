/*
 * Looks up a key name through pred003 with the argument "FusoHorario", connects to Redis and, only
 * if the connection succeeds, deletes the string stored under that key. The connection is closed
 * in a finally block and cleanup then ends the run. execute runs this on the calling thread;
 * executeSubmit queues it on a thread-pool thread in a fresh instance.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Data.SqlTypes;
using GeneXus.XML;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pnuc454 : GXProcedure
	{
		/// <summary>
		/// Standalone run: owns a new context with its data stores loaded, and IsMain makes cleanup
		/// close its connections.
		/// </summary>
		public pnuc454( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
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
			// The fresh instance is initialized before queueing because the worker calls
			// executePrivate directly and needs the Redis objects created in initialize.
			objpnuc454 = new pnuc454();
			objpnuc454.context.SetSubmitInitialConfig(context);
			objpnuc454.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc454);
		}

		private void executePrivateCatch( Object stateInfo )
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

		private void executePrivate( )
		{
			try
			{
				GXt_char1 = AV8ChaveRedisStr;
				new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
				AV8ChaveRedisStr = GXt_char1;
				AV11isRedisAtivo = AV10RedisConnection.connect();
				// Only a successful connect leads to the delete; otherwise the key is left as it
				// is.
				if ( AV11isRedisAtivo )
				{
					AV9GxRedisString = AV10RedisConnection.gxMth_string(AV8ChaveRedisStr);
					AV9GxRedisString.delete();
				}
			}
			finally
			{
				// Close runs in finally so the connection is released even when the key lookup or
				// the delete throws.
				AV10RedisConnection.close();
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
			AV10RedisConnection = new SdtGxRedis(context);
			AV9GxRedisString = new SdtGxRedisString(context);
			context.Gx_err = 0;
		}

		private bool AV11isRedisAtivo ;
		private string GXt_char1 ;
		private string AV8ChaveRedisStr ;
		private SdtGxRedis AV10RedisConnection ;
		private SdtGxRedisString AV9GxRedisString ;
	}

}
