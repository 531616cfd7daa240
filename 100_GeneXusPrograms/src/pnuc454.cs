/*
 * Reads a string through pred003 with the argument "FusoHorario" and uses it as a Redis key. It
 * connects to Redis and, only when the connection succeeds, deletes the string stored under that
 * key. The finally block closes the Redis client whether or not the delete ran, but an exception
 * still propagates past it and skips cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class pnuc454 : GXProcedure
	{
		private String GXt_char1 ;
		private bool AV11isRedisAtivo ;
		private String AV8ChaveRedisStr ;
		private SdtGxRedis GxRedis ;
		private SdtGxRedisString GxRedisString ;

		/// <summary>
		/// Standalone entry: it builds its own context and loads data stores, and IsMain makes
		/// cleanup close the connections it opened.
		/// </summary>
		public pnuc454( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: it shares the caller's context, and IsMain false leaves that context's
		/// connections open on cleanup.
		/// </summary>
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
				new pred003(context ).execute("FusoHorario", out  GXt_char1) ;
				AV8ChaveRedisStr = GXt_char1;
				// A failed connect only skips the delete; the finally block still runs close.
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
			AV8ChaveRedisStr = "";
			GXt_char1 = "";
			GxRedis = new SdtGxRedis(context);
			GxRedisString = new SdtGxRedisString(context);
		}

	}

}
