/*
 * Reads a key name for the entry "FusoHorario" through pred003 and deletes that string key from
 * Redis, but only if a Redis connection succeeds. When the connection fails, nothing is deleted
 * and no error is raised here.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Application;
namespace GeneXus.Programs
{
   public class pnuc454 : GXProcedure
   {
      private string GXt_char1 ;
      private bool AV11isRedisAtivo ;
      private string AV8ChaveRedisStr ;
      private SdtGxRedis GxRedis ;
      private SdtGxRedisString GxRedisString ;

		public pnuc454( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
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
				GXt_char1 = AV8ChaveRedisStr;
				// The key name comes back in the out argument, so the value placed in GXt_char1
				// just before this call is replaced.
				new pred003(context ).execute( "FusoHorario", out  GXt_char1) ;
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

	}

}
