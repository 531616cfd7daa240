/*
 * Deletes a Redis key from the cache. The key name comes from pred003, called with "FusoHorario".
 * The delete runs only if the Redis connection succeeds. The finally block closes Redis even when
 * the lookup or the delete throws, and cleanup runs only after a normal return.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using java = System.Math;
namespace GeneXus.Programs {
	public class pnuc454 : GXProcedure
	{
		public pnuc454( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc454( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				GXt_char1 = AV8ChaveRedisStr ;
				new pred003(context ).execute( "FusoHorario", out  GXt_char1) ;
				AV8ChaveRedisStr = GXt_char1 ;
				// When connect returns false, nothing is deleted and the procedure still ends
				// normally.
				AV11isRedisAtivo = GxRedis.connect() ;
				if ( AV11isRedisAtivo )
				{
					GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr) ;
					GxRedisString.delete() ;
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
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8ChaveRedisStr = "" ;
			GXt_char1 = "" ;
			GxRedis = new SdtGxRedis(context);
			GxRedisString = new SdtGxRedisString(context);
		}

		private string GXt_char1 ;
		private bool AV11isRedisAtivo ;
		private string AV8ChaveRedisStr ;
		private SdtGxRedis GxRedis ;
		private SdtGxRedisString GxRedisString ;
	}

}
