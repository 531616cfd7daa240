/*
 * Deletes one Redis string entry whose key is looked up by pred003 under the name FusoHorario. The
 * deletion happens only when GxRedis.connect reports true. The finally block closes the Redis
 * connection whether the lookup, the connection or the deletion succeeded or threw. cleanup then
 * closes connections for a standalone instance.
 */
using GeneXus.Cryptography;
using GeneXus.Configuration;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public class pnuc454 : GXProcedure
	{
		public pnuc454( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc454( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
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
				// GXt_char1 carries pred003's out value: its prior value is copied in first, and
				// the result is then moved into AV8ChaveRedisStr.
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
				GxRedis.close() ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors() ;
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Each run starts from an empty key and fresh Redis objects.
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
