/*
 * Deletes one Redis key whose name pred003 returns for "FusoHorario". ExecutePrivate looks up the
 * key name, connects, and deletes the key only when connect reports success. The finally block
 * closes the Redis object even if the lookup, connect or delete throws. In that case the exception
 * skips cleanup, which otherwise runs last.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs {
	public class pnuc454 : GXProcedure {
		public pnuc454() : base() {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc454( IGxContext context ) {
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			// initialize must run first because it creates the GxRedis and GxRedisString objects
			// used by ExecutePrivate.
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
				// The key name comes back through the out parameter into GXt_char1.
				new pred003(context ).execute("FusoHorario",  out GXt_char1) ;
				AV8ChaveRedisStr = GXt_char1;
				AV11isRedisAtivo = GxRedis.connect();
				// When the connection fails, nothing is deleted and the procedure finishes without
				// error.
				if ( AV11isRedisAtivo )
				{
					GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
					GxRedisString.delete() ;
				}
			}
			finally
			{
				// Runs on both success and exception, and also after a failed connect.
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

		/// <summary>
		/// Creates new Redis wrapper objects on each execute call.
		/// </summary>
		public override void initialize( )
		{
			AV8ChaveRedisStr = "";
			GXt_char1 = "";
			GxRedis = new SdtGxRedis(context);
			GxRedisString = new SdtGxRedisString(context);
		}

		private String GXt_char1 ;
		private bool AV11isRedisAtivo ;
		private String AV8ChaveRedisStr ;
		private SdtGxRedis GxRedis ;
		private SdtGxRedisString GxRedisString ;
	}

}
