/*
 * Returns the current date and time adjusted by a configured time zone text. ExecutePrivate first
 * looks for the zone in Redis, under a key name obtained from pred003. If nothing is found there,
 * it reads the first GALRORIO row by ParCodigo and, when Redis is connected, writes a value back
 * to it. Exceptions in either lookup are caught and ignored, so execution continues with an empty
 * zone. The zone is cleared when it matches the server's own zone, and the final value is passed
 * to pnuc196, which produces the returned time.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Data.ADO;

	using GeneXus.Utils;
	public class pnuc453 : GXProcedure
   {
		long A224ParCodigo ;
		string GXt_char1 ;
		DateTime AV13Now ;
		DateTime GXt_dtime2 ;
		bool AV9isRedisAtivo ;
		bool n552ParFusoHorario ;
		string AV14FusoHorarioStr ;
		string AV12ParFusoHorario ;
		string AV8ChaveRedisStr ;
		string A552ParFusoHorario ;
		IGxDataStore dsDashboards ;
		IGxDataStore dsLogs ;
		IGxDataStore dsDefault ;
		SdtGxRedis GxRedis ;
		SdtGxRedisString GxRedisString ;
		IDataStoreProvider pr_default ;
		string[] P012E2_A552ParFusoHorario ;
		bool[] P012E2_n552ParFusoHorario ;
		long[] P012E2_A224ParCodigo ;
		DateTime aP0_Now ;
		/// <summary>
		/// Standalone constructor: owns its context, so IsMain makes cleanup close the connections.
		/// </summary>
		public pnuc453( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context and leaves closing connections to the caller.
		/// </summary>
		public pnuc453( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates the Redis objects and the
		/// cursor provider.
		/// </summary>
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
			try
			{
				try
				{
					GXt_char1 = AV8ChaveRedisStr;
					// pred003 supplies the Redis key to use for the name "FusoHorario".
					new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
					AV8ChaveRedisStr = GXt_char1;
					AV9isRedisAtivo = GxRedis.connect();
					if ( AV9isRedisAtivo )
					{
						GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
						AV14FusoHorarioStr = GxRedisString.get();
						// A value that is blank after RTrim counts as absent, so the database is
						// consulted next.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) )
						{
							AV12ParFusoHorario = AV14FusoHorarioStr;
						}
					}
				}
				catch ( Exception )
				{
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
				{
					try
					{
						/* Using cursor P012E2 */
						pr_default.execute(0);
						// Uses at most one row, and the query itself is TOP 1 ordered by
						// ParCodigo.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A552ParFusoHorario = P012E2_A552ParFusoHorario[0] ;
							n552ParFusoHorario = P012E2_n552ParFusoHorario[0] ;
							A224ParCodigo = P012E2_A224ParCodigo[0] ;
							AV12ParFusoHorario = A552ParFusoHorario;
							break;
						}
						pr_default.close(0);
						// Caching happens only when the Redis connection succeeded; the entry
						// expires after 43200 seconds, which is 12 hours.
						if ( AV9isRedisAtivo )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
							{
								GxRedisString.setexpireseconds(AV12ParFusoHorario, 43200);
							}
							else
							{
								// When the table gives no zone, the server's own zone is cached,
								// but AV12ParFusoHorario stays empty for this call.
								GxRedisString.setexpireseconds(new SdtGxDateTime(context).gxTpr_Timezone, 43200);
							}
						}
					}
					catch ( Exception )
					{
					}
				}
			}
			finally
			{
				// Closes Redis whether the lookups succeeded or threw.
				GxRedis.close();
			}
			// A zone equal to the server's zone needs no adjustment, so it is cleared; for
			// example, "-03:00" on both sides gives an empty zone.
			if ( StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone) == 0 )
			{
				AV12ParFusoHorario = "";
			}
			else
			{
				// "00:00" is treated as matching a server zone of "+00:00" and is cleared too; any
				// other value is kept.
				if ( StringUtil.StrCmp(AV12ParFusoHorario, "00:00") == 0 )
				{
					if ( StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00") == 0 )
					{
						AV12ParFusoHorario = "";
					}
				}
			}
			GXt_dtime2 = AV13Now;
			// pnuc196 turns the zone text, which may be empty, into the returned time.
			new pnuc196(context ).execute(  AV12ParFusoHorario, out  GXt_dtime2) ;
			AV13Now = GXt_dtime2;
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are always closed; connections are closed only for a standalone instance.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV13Now = (DateTime)(DateTime.MinValue);
			AV14FusoHorarioStr = "";
			AV12ParFusoHorario = "";
			AV8ChaveRedisStr = "";
			GXt_char1 = "";
			GxRedis = new SdtGxRedis( context);
			GxRedisString = new SdtGxRedisString( context);
			P012E2_A552ParFusoHorario = new string[] {""} ;
			P012E2_n552ParFusoHorario = new bool[] {false} ;
			P012E2_A224ParCodigo = new long[1] ;
			A552ParFusoHorario = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new pnuc453__default(),
				new Object[][] {
				new Object[] {
				P012E2_A552ParFusoHorario, P012E2_n552ParFusoHorario, P012E2_A224ParCodigo
				}
			}
			);
		}

	}

	public class pnuc453__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static, so the single TOP 1 cursor is defined once and reused by later instances.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP012E2;
				 prmP012E2 = new Object[] {
				};
				 def = new CursorDef[] {
					 new CursorDef("P012E2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012E2, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// wasNull(1) records whether ParFusoHorario was null, and the column positions
					// follow the SELECT order.
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
			}
		}

	}

}
