/*
 * Deletes one cached string from Redis under a prefixed key. pnuc454 has pred003 turn the literal
 * "FusoHorario" into the stored key "UY:FusoHorario", connects to Redis and deletes that string
 * entry only if the connection succeeds. The connection is closed in a finally block either way.
 * Both procedures run initialize, then ExecutePrivate, which ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pred003 : GXProcedure {
		private string AV8ChaveRedis ;
		String aP1_ChaveStr ;
		public pred003( ) : base()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Only this constructor sets IsMain true, so cleanup closes the context's connections
			// only for a standalone run and leaves a caller's shared context open.
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		public pred003(IGxContext context ) : base( context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ChaveRedis ,
		                     out string aP1_ChaveStr )
		{
			this.AV8ChaveRedis = aP0_ChaveRedis;
			this.AV9ChaveStr = "" ;
			initialize();
			ExecutePrivate();
			aP1_ChaveStr=this.AV9ChaveStr;
		}

		public String executeUdp( string aP0_ChaveRedis )
		{
			execute(aP0_ChaveRedis, out aP1_ChaveStr);
			return AV9ChaveStr ;
		}

		public void executeSubmit( string aP0_ChaveRedis ,
		                        out string aP1_ChaveStr )
		{
			this.AV8ChaveRedis = aP0_ChaveRedis;
			this.AV9ChaveStr = "" ;
			SubmitImpl();
			aP1_ChaveStr=this.AV9ChaveStr;
		}

		protected override void ExecutePrivate()
		{
			// For example, the input "FusoHorario" becomes "UY:FusoHorario", and an empty input
			// gives "UY:".
			AV9ChaveStr = "UY:" + AV8ChaveRedis ;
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
			AV9ChaveStr = "" ;
		}

		private string AV9ChaveStr ;
	}

}
namespace GeneXus.Programs {
	public class pnuc454 : GXProcedure {
	public pnuc454( ) : base()
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true ;
		context.SetDefaultTheme("Blank", false);
	}

		public pnuc454(IGxContext context ) : base( context )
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

		protected override void ExecutePrivate()
		{
			try
			{
				GXt_char1 = AV8ChaveRedisStr;
				// This passes the shared context, so pred003's cleanup leaves this procedure's
				// connections open.
				new pred003(context ).execute( "FusoHorario", out  GXt_char1) ;
				AV8ChaveRedisStr = GXt_char1;
				AV11isRedisAtivo = GxRedis.connect();
				// If Redis is unreachable, the delete is skipped and no error is raised.
				if ( AV11isRedisAtivo )
				{
					GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
					GxRedisString.delete();
				}
			}
			finally
			{
				// Close runs even if connect or delete throws, but cleanup below is reached only
				// without an exception.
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
			// The Redis objects exist only after initialize, which execute calls before
			// ExecutePrivate.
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
