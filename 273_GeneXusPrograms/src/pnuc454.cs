/*
 * Deletes the Redis entry found under the key that pred003 returns for "FusoHorario", the same
 * lookup pnuc453 uses for its cached offset. If that key matches, pnuc453's next call finds
 * nothing cached and reads the table again. Nothing is deleted when the connection fails.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WraperProcs;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
	public class pnuc454 : GXProcedure {
		public pnuc454( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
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
				new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
				AV8ChaveRedisStr = GXt_char1;
				AV11isRedisAtivo = GxRedis.connect() ;
				if ( AV11isRedisAtivo )
				{
					GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr) ;
					GxRedisString.delete();
				}
			}
			finally
			{
				// The connection is closed even if the key lookup or the delete throws. Unlike
				// pnuc453, there is no catch here, so such errors reach the caller.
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
			AV8ChaveRedisStr = "";
			GXt_char1 = "";
			GxRedis = new SdtGxRedis(context);
			GxRedisString = new SdtGxRedisString(context);
		}

		private bool AV11isRedisAtivo ;
		private string AV8ChaveRedisStr ;
		private string GXt_char1 ;
		private SdtGxRedis GxRedis ;
		private SdtGxRedisString GxRedisString ;
	}

}
