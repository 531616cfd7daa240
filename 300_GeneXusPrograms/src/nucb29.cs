/*
 * Resolves a time-zone string and passes it to pnuc196, returning the DateTime that pnuc196
 * produces. The zone is read first from Redis under a key built by pred003. On a miss it is read
 * from the first row of GALRORIO, ordered by ParCodigo, and that value is then written back to
 * Redis for 12 hours. Redis and database exceptions are discarded, which leaves the zone empty. A
 * zone that matches the session's own zone is blanked before it is passed on.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class pnuc453 : GXProcedure
	{
		public pnuc453( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc453( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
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
			// The out argument lands in a field; the method returns the value that execute left in
			// AV13Now.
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
					// GXt_char1 only carries the out value. pred003 turns "FusoHorario" into the
					// key "UY:FusoHorario".
					GXt_char1 = AV8ChaveRedisStr;
					new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
					AV8ChaveRedisStr = GXt_char1;
					// When connect returns false, neither the read below nor the later write-back
					// touches Redis.
					AV9isRedisAtivo = GxRedis.connect();
					if ( AV9isRedisAtivo )
					{
						GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
						AV14FusoHorarioStr = GxRedisString.get();
						// A value that is blank after trimming trailing spaces counts as a miss
						// and leaves AV12ParFusoHorario empty.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) )
						{
							AV12ParFusoHorario = AV14FusoHorarioStr;
						}
					}
				}
				catch ( Exception )
				{
				}
				// This branch runs on a cache miss, when Redis is off, or after any Redis
				// exception, since the empty catch above discards it.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
				{
					try
					{
						/* Using cursor P012E2 */
						pr_default.execute(0);
						// Status 101 marks the end of the result set. The loop keeps only the
						// first row, so the zone comes from the row with the lowest ParCodigo. If
						// there are no rows, the zone stays empty.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A552ParFusoHorario = P012E2_A552ParFusoHorario[0];
							n552ParFusoHorario = P012E2_n552ParFusoHorario[0];
							A224ParCodigo = P012E2_A224ParCodigo[0];
							AV12ParFusoHorario = A552ParFusoHorario;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(0);
						if ( AV9isRedisAtivo )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
							{
								// 43200 seconds is 12 hours. A zone changed in the table may
								// therefore take that long to reach callers who get a cache hit.
								GxRedisString.setexpireseconds(AV12ParFusoHorario, 43200);
							}
							else
							{
								// With no zone in the table, an empty value is cached instead.
								// A blank cached value counts as a miss, so later calls read the
								// table again and each session's own zone is blanked below.
								GxRedisString.setexpireseconds("", 43200);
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
				// Because this is in finally, it runs whether connect succeeded or any step threw.
				GxRedis.close();
			}
			// Because && binds tighter than ||, the zone is cleared when it equals the session
			// zone, or when it is "00:00" while the session zone is "+00:00". For example,
			// "-03:00" with a session zone of "-03:00" becomes "".
			if ( (StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone)==0) || (StringUtil.StrCmp(AV12ParFusoHorario, "00:00")==0) && (StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00")==0) )
			{
				AV12ParFusoHorario = "";
			}
			GXt_dtime2 = AV13Now;
			// pnuc196 gets an empty string when no zone was found or when the zone matched the
			// session.
			new pnuc196(context ).execute(  AV12ParFusoHorario, out  GXt_dtime2) ;
			AV13Now = GXt_dtime2;
			cleanup();
		}

		public override void cleanup( )
		{
			  CloseCursors();
			 // Connections are closed only when this instance built its own context in the
			 // parameterless constructor. A context passed in stays open for its caller.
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
			GxRedis = new SdtGxRedis(context);
			GxRedisString = new SdtGxRedisString(context);
			P012E2_A552ParFusoHorario = new string[] {""} ;
			P012E2_n552ParFusoHorario = new bool[] {false} ;
			P012E2_A224ParCodigo = new long[1] ;
			A552ParFusoHorario = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			// The three one-element arrays are the buffers that pnuc453__default.getResults fills
			// for cursor 0, in the order buf[0], buf[1], buf[2].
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
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtGxRedis GxRedis ;
		private SdtGxRedisString GxRedisString ;
		private IDataStoreProvider pr_default ;
		private string[] P012E2_A552ParFusoHorario ;
		private bool[] P012E2_n552ParFusoHorario ;
		private long[] P012E2_A224ParCodigo ;
		private DateTime aP0_Now ;
	}

	/// <summary>
	/// Holds the single cursor that pnuc453 uses and copies each fetched row into the buffers
	/// registered in pnuc453.initialize.
	/// </summary>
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
		private void cursorDefinitions( )
		{
			// def is static, so it is built on first use and then shared by all instances.
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P012E2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is ParFusoHorario, read together with its null flag, and column 2 is
				// ParCodigo, matching the SELECT list.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
			}
		}
	}

}
