/*
 * Deletes the cached time-zone offset from Redis under the key pred003 builds from FusoHorario,
 * the same one pnuc453 reads, so the next pnuc453 call falls back to the GALRORIO table and caches
 * a fresh value. Nothing is deleted when connect does not report success.
 */
using GeneXus.Core.genexus.common;
using System;
using System.Threading;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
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
			// The work runs later on a thread pool thread with its own instance and the caller's
			// submit settings; nothing is returned.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new WaitCallback(executePrivateCatch) ), objpnuc454);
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

		private void executePrivate( )
		{
			// There is no catch here, so an error from building the key, connecting or deleting
			// propagates after finally closes the connection, and cleanup is then not reached.
			try
			{
				GXt_char2 = AV8ChaveRedisStr;
				new pred003(context ).execute( "FusoHorario", out  GXt_char2) ;
				AV8ChaveRedisStr = GXt_char2;
				AV11isRedisAtivo = AV9GxRedis.connect();
				if ( AV11isRedisAtivo )
				{
					AV10GxRedisString = AV9GxRedis.gxMth_string(AV8ChaveRedisStr);
					AV10GxRedisString.delete();
				}
			}
			finally
			{
				AV9GxRedis.close();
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
			GXt_char2 = "";
			AV9GxRedis = new SdtGxRedis(context);
			AV10GxRedisString = new SdtGxRedisString(context);
			context.Gx_err = 0;
		}

		private bool AV11isRedisAtivo ;
		private string GXt_char2 ;
		private string AV8ChaveRedisStr ;
		private SdtGxRedis AV9GxRedis ;
		private SdtGxRedisString AV10GxRedisString ;
	}

}
