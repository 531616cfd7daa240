/*
 * Returns the current date-time in the configured time zone, with milliseconds cleared. The zone
 * string is read first from Redis under a key built by pred003. If Redis gives nothing, it is read
 * from the lowest-code row of GALRORIO and written back to Redis for 12 hours. Redis and database
 * errors are swallowed, so the result falls back to an empty zone. A zone equal to the server's
 * zone is also cleared before pnuc196 computes the time.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pnuc453 : GXProcedure
	{
		public pnuc453( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc453( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs only the computed time; no inputs.
		/// </summary>
		public void execute( out DateTime aP0_Now )
		{
			this.AV13Now = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP0_Now=this.AV13Now;
		}

		public DateTime executeUdp( )
		{
			execute(out aP0_Now);
			return AV13Now ;
		}

		/// <summary>
		/// Runs a new instance on the thread pool; aP0_Now is copied from this instance's field,
		/// not from the queued run.
		/// </summary>
		public void executeSubmit( out DateTime aP0_Now )
		{
			pnuc453 objpnuc453;
			objpnuc453 = new pnuc453();
			objpnuc453.AV13Now = DateTime.MinValue ;
			objpnuc453.context.SetSubmitInitialConfig(context);
			objpnuc453.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc453);
			aP0_Now=this.AV13Now;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc453)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV14FusoHorarioStr = "" ;
			AV12ParFusoHorario = "" ;
			try
			{
				try
				{
					GXt_char1 = AV8ChaveRedisStr;
					// pred003 turns "FusoHorario" into the cache key; pnuc454 builds the same key
					// to delete it.
					new pred003(context ).execute( "FusoHorario", out  GXt_char1) ;
					AV8ChaveRedisStr = GXt_char1;
					// connect reports whether Redis is available; the cache is used only if it is.
					AV9isRedisAtivo = GxRedis.connect() ;
					if ( AV9isRedisAtivo )
					{
						GxRedisString = GxRedis.gxMth_string( AV8ChaveRedisStr) ;
						AV14FusoHorarioStr = GxRedisString.get() ;
						// A blank cached value leaves AV12ParFusoHorario empty, so the database
						// fallback below still runs.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) )
						{
							AV12ParFusoHorario = AV14FusoHorarioStr ;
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
						// Status 101 means no more rows; the loop reads just the first row and
						// breaks.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A552ParFusoHorario = P012E2_A552ParFusoHorario[0] ;
							n552ParFusoHorario = P012E2_n552ParFusoHorario[0] ;
							A224ParCodigo = P012E2_A224ParCodigo[0] ;
							AV12ParFusoHorario = A552ParFusoHorario ;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(0);
						// Writes back only when Redis was connected above, since GxRedisString is
						// only bound to the key in that branch.
						if ( AV9isRedisAtivo )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
							{
								// 43200 seconds is 12 hours of cache lifetime.
								GxRedisString.setexpireseconds( AV12ParFusoHorario, 43200);
							}
							else
							{
								// With no zone in the database, the server's zone is cached so
								// later calls skip the query for 12 hours.
								GxRedisString.setexpireseconds( new SdtGxDateTime(context).gxTpr_Timezone, 43200);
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
				// Closes Redis whether or not it connected or an exception was swallowed.
				GxRedis.close();
			}
			// A zone equal to the server's zone, or "00:00" while the server reports "+00:00", is
			// cleared, so pnuc196 receives an empty string.
			if ( (StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone)==0) || ( (StringUtil.StrCmp(AV12ParFusoHorario, "00:00")==0) && (StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00")==0) ) )
			{
				AV12ParFusoHorario = "" ;
			}
			GXt_dtime2 = AV13Now;
			new pnuc196(context ).execute(  AV12ParFusoHorario, out  GXt_dtime2) ;
			// Truncates the time from pnuc196 to whole seconds.
			AV13Now = DateTimeUtil.ResetMilliseconds( GXt_dtime2);
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV14FusoHorarioStr = "";
			AV12ParFusoHorario = "";
			AV8ChaveRedisStr = "";
			GXt_char1 = "";
			GxRedis = new SdtGxRedis(context);
			GxRedisString = new SdtGxRedisString(context);
			scmdbuf = "";
			P012E2_A552ParFusoHorario = new string[] {""} ;
			P012E2_n552ParFusoHorario = new bool[] {false} ;
			P012E2_A224ParCodigo = new long[1] ;
			A552ParFusoHorario = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			// Binds the three buffer arrays to cursor 0; getResults writes each fetched row into
			// them.
			pr_default = new DataStoreProvider(context, new pnuc453__default(),
				new Object[][] {
					new Object[] {
					P012E2_A552ParFusoHorario, P012E2_n552ParFusoHorario, P012E2_A224ParCodigo
					}
				}
			);
			context.Gx_err = 0;
		}

		private long A224ParCodigo ;
		private string GXt_char1 ;
		private string scmdbuf ;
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

	/// <summary>
	/// Defines the single cursor used by pnuc453 and maps its columns into the procedure's buffers.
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

		/// <summary>
		/// Static and built lazily on the first getCursors call, then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // TOP 1 with ORDER BY ParCodigo selects the row with the lowest code, read
				 // without locks.
				 def = new CursorDef[] {
				 new CursorDef("P012E2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[]{},1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Buffer order matches initialize: [0] zone text, [1] null flag for that
					// column, [2] row code.
					case 0 :
						((string[])buf[0])[0] = rslt.getVarchar(1);
						((bool[])buf[1])[0] = rslt.wasNull(1);
						((long[])buf[2])[0] = rslt.getLong(2);
						return;
			}
		}

		/// <summary>
		/// The cursor takes no parameters.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

	}

}
