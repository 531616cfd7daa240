/*
 * Deletes one Redis entry, keyed by pred003 for "FusoHorario" exactly as pnuc453 keys it, and does
 * no database work. If connect fails, the delete is skipped without error. An exception from the
 * key lookup or the delete reaches the caller after the finally block closes Redis, and cleanup is
 * then skipped.
 */
using System.Security;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web;
namespace GeneXus.Programs
{
	/// <summary>
	/// Deletes the cached time-zone value from Redis so that the next pnuc453 call reloads it from
	/// GALRORIO. Call it after ParFusoHorario changes.
	/// </summary>
	public class pnuc454 : GXProcedure
	{
		private string GXt_char1 ;
		private bool AV11isRedisAtivo ;
		private string AV8ChaveRedisStr ;
		private SdtGxRedis GxRedis ;
		private SdtGxRedisString GxRedisString ;

		public pnuc454( )
			:base()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
			return  ;
		}

		/// <summary>
		/// Takes no data store, since nothing here queries the database.
		/// </summary>
		public pnuc454(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			return  ;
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
		/// Queues the delete on a thread-pool thread with a fresh instance and returns without
		/// waiting.
		/// </summary>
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
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.56.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				// Unlike pnuc453, there is no catch here, so errors propagate.
				GXt_char1 = AV8ChaveRedisStr;
				new GeneXus.Programs.pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
				this.AV8ChaveRedisStr = GXt_char1;
				AV11isRedisAtivo = GxRedis.connect();
				if ( AV11isRedisAtivo )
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
			AV8ChaveRedisStr = "" ;
			GXt_char1 = "" ;
			GxRedis = new SdtGxRedis(context);
			GxRedisString = new SdtGxRedisString(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}
	}

}
