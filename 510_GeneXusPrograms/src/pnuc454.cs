/*
 * Deletes one Redis string entry whose key is read from pred003 under the name "FusoHorario". The
 * delete is attempted only when the Redis connection succeeds. The finally block closes the
 * connection whether the lookup, the connect or the delete succeeds or throws.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc454 : GXProcedure
	{
		public pnuc454()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc454(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		public void execute()
		{
			initialize();
			ExecutePrivate();
		}
		public void executeSubmit()
		{
			SubmitImpl();
		}
		protected override void ExecutePrivate()
		{
			try
			{
				// The key comes back through an out parameter, so the value copied into the
				// temporary beforehand has no effect on the lookup.
				GXt_char1 = AV8ChaveRedisStr;
				new GeneXus.Programs.pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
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
               // Exceptions are not caught here. After the close they leave ExecutePrivate, and
               // cleanup does not run.
               GxRedis.close();
            }
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
 if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV8ChaveRedisStr = "";
			GXt_char1 = "";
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
