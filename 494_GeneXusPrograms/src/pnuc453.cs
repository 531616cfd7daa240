/*
 * Returns the current DateTime for a configured timezone offset. The offset is looked up first in
 * Redis, under the key that pred003 builds from "FusoHorario". If that yields nothing, the first
 * row of cursor P012E2 is read, and that value (or the context's own timezone when it is empty) is
 * cached in Redis for 43200 seconds, which is 12 hours. Redis and database errors are swallowed,
 * so the lookup falls back to an empty offset rather than failing. The resulting offset string is
 * passed to pnuc196, and the DateTime it yields is the output.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	public class pnuc453 : GeneXus.Procedure.GXProcedure {
		public pnuc453( ) {
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc453( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void execute( out DateTime aP0_Now )
		{
			this.AV13Now = DateTime.MinValue ;
			initialize();
			ExecutePrivate();
			aP0_Now=this.AV13Now;
		}

		public DateTime executeUdp( )
		{
			execute(out aP0_Now);
			return AV13Now ;
		}

		public void executeSubmit( out DateTime aP0_Now )
		{
			this.AV13Now = DateTime.MinValue ;
			SubmitImpl();
			aP0_Now=this.AV13Now;
		}

		protected override void ExecutePrivate( )
		{
			AV14FusoHorarioStr = "";
			AV12ParFusoHorario = "";
			// The finally block makes GxRedis.close run even if an exception escapes the inner
			// catches.
			try
			{
				try {
					GXt_char1 = AV8ChaveRedisStr;
					new pred003(context ).execute( "FusoHorario", out  GXt_char1) ;
					AV8ChaveRedisStr = GXt_char1;
					AV9isRedisAtivo = GxRedis.connect();
					// GxRedisString is bound to the key only on this path, and the later cache
					// writes reuse it under the same flag.
					if ( AV9isRedisAtivo )
					{
						GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
						AV14FusoHorarioStr = GxRedisString.get();
						// A value made only of blanks counts as missing, so the database is
						// consulted next.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) )
						{
							AV12ParFusoHorario = AV14FusoHorarioStr;
						}
					}
				}
				catch (Exception) {
					// OnError handling to ignore any error from Redis Cache Provider
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
				{
					try
					{
						/* Using cursor P012E2 */
						pr_default.execute(0);
						// Breaks after the first row, so at most one row's value is used.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A552ParFusoHorario = P012E2_A552ParFusoHorario[0];
							n552ParFusoHorario = P012E2_n552ParFusoHorario[0];
							A224ParCodigo = P012E2_A224ParCodigo[0];
							AV12ParFusoHorario = A552ParFusoHorario;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(0);
						if ( AV9isRedisAtivo )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
							{
								// 43200 seconds is 12 hours; once the entry expires, the next call
								// reads the database again.
								GxRedisString.setexpireseconds(AV12ParFusoHorario, 43200);
							}
							else
							{
								// Caching the context timezone when the table gives no value means
								// later calls find a non-blank entry in Redis and skip the
								// database until it expires.
								GxRedisString.setexpireseconds(new SdtGxDateTime(context).gxTpr_Timezone, 43200);
							}
						}
					}
					catch (Exception) {
						// OnError handling to ignore any error reading the parameter or writing to the Redis cache
					}
				}
			}
			finally
			{
				GxRedis.close();
			}
			// Because && binds tighter than ||, the offset is cleared when it equals the context
			// timezone, or when it is "00:00" while the context timezone is "+00:00"; the cleared
			// string is what then goes to pnuc196.
			if ( ( StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone) == 0 ) || ( StringUtil.StrCmp(AV12ParFusoHorario, "00:00") == 0 ) && ( StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00") == 0 ) )
			{
				AV12ParFusoHorario = "";
			}
			GXt_dtime2 = AV13Now;
			new pnuc196(context ).execute(  AV12ParFusoHorario, out  GXt_dtime2) ;
			AV13Now = GXt_dtime2;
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
			AV13Now = DateTime.MinValue;
			AV14FusoHorarioStr = "";
			AV12ParFusoHorario = "";
			AV8ChaveRedisStr = "";
			GXt_char1 = "";
			GxRedis = new SdtGxRedis(context);
			GxRedisString = new SdtGxRedisString(context);
			P012E2_A552ParFusoHorario = new string[] {""} ;
			P012E2_n552ParFusoHorario = new bool[] {false} ;
			P012E2_A224ParCodigo = new long[1] ;
			A552ParFusoHorario = "" ;
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new pnuc453__default(),
				new Object[][] {
				new Object[] {
				P012E2_A552ParFusoHorario, P012E2_n552ParFusoHorario, P012E2_A224ParCodigo
				}
			}
			);
		}

		private long A224ParCodigo ;
		private string GXt_char1 ;
		private DateTime AV13Now ;
		private DateTime GXt_dtime2 ;
		private bool AV9isRedisAtivo ;
		private bool n552ParFusoHorario ;
		private string AV14FusoHorarioStr ;
		private string AV12ParFusoHorario ;
		private string AV8ChaveRedisStr ;
		private string A552ParFusoHorario ;
		private SdtGxRedis GxRedis ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P012E2_A552ParFusoHorario ;
		private bool[] P012E2_n552ParFusoHorario ;
		private long[] P012E2_A224ParCodigo ;
		private DateTime aP0_Now ;
		private SdtGxRedisString GxRedisString ;
	}

}
