/*
 * Gets the current date and time from pnuc196 for a time-zone string, with the milliseconds cut
 * off. executePrivate looks for the zone first in Redis and then in the database row that
 * pnuc453__default reads. After a Redis miss it writes the result back to Redis with a 12-hour
 * expiry. Exceptions while reading Redis or the database are swallowed. Callers go through
 * execute, executeUdp or executeSubmit, which run initialize first so the Redis objects and cursor
 * provider exist.
 */
using System.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web;
namespace GeneXus.Programs
{
	/// <summary>
	/// Computes the current date and time in the time zone configured for the system. It reads the
	/// zone from Redis under the key returned by pred003 for "FusoHorario", falls back to the first
	/// row of GALRORIO, and hands the result to pnuc196.
	/// </summary>
	public class pnuc453 : GXProcedure
	{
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

		/// <summary>
		/// Builds its own context and loads the data stores; IsMain makes cleanup close this
		/// context's connections at the end.
		/// </summary>
		public pnuc453( )
			:base()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
			return  ;
		}

		/// <summary>
		/// Shares the caller's context. IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc453(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public void release( )
		{
		}

		public void execute( out DateTime aP0_Now )
		{
			this.AV13Now = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP0_Now=this.AV13Now;
		}

		public DateTime executeUdp( )
		{
			this.execute(out aP0_Now);
			return AV13Now ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread with a fresh instance. aP0_Now is set from this
		/// instance at once and does not receive the queued instance's result.
		/// </summary>
		public void executeSubmit( out DateTime aP0_Now )
		{
			pnuc453 objpnuc453;
			objpnuc453 = new pnuc453();
			objpnuc453.AV13Now = DateTime.MinValue ;
			objpnuc453.context.SetSubmitInitialConfig(context);
			objpnuc453.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc453);
			aP0_Now=this.AV13Now;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc453)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.56.0.0 -", e);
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
					// pnuc454 builds its key the same way, so its delete clears exactly the entry
					// read here.
					GXt_char1 = AV8ChaveRedisStr;
					new GeneXus.Programs.pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
					this.AV8ChaveRedisStr = GXt_char1;
					AV9isRedisAtivo = GxRedis.connect();
					if ( AV9isRedisAtivo )
					{
						GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
						AV14FusoHorarioStr = GxRedisString.get();
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) )
						{
							AV12ParFusoHorario = AV14FusoHorarioStr;
						}
					}
				}
				catch ( Exception e )
				{
					//tragar el error.
				}
				// Any exception in the key lookup, connect or get falls into the empty catch above
				// and leaves AV12ParFusoHorario blank, so this database branch runs. A value of
				// only spaces also counts as missing.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
				{
					try
					{
						/* Using cursor P012E2 */
						pr_default.execute(0);
						// The break below ends the loop after the first row. The query returns at
						// most one row anyway, the one with the lowest ParCodigo.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A552ParFusoHorario = P012E2_A552ParFusoHorario[0];
							n552ParFusoHorario = P012E2_n552ParFusoHorario[0];
							A224ParCodigo = P012E2_A224ParCodigo[0];
							AV12ParFusoHorario = A552ParFusoHorario;
							if (true) break;
						}
						pr_default.close(0);
						// GxRedisString is bound to the key only when connect succeeded, which is
						// why the write needs this guard.
						if ( AV9isRedisAtivo )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
							{
								// 43200 seconds is 12 hours; once it expires, the next call reads
								// the database again.
								GxRedisString.setexpireseconds(AV12ParFusoHorario, 43200);
							}
							else
							{
								// With no zone in the database, the context's own zone is cached,
								// while AV12ParFusoHorario stays blank for this call.
								GxRedisString.setexpireseconds(new SdtGxDateTime(context).gxTpr_Timezone, 43200);
							}
						}
					}
					catch ( Exception e )
					{
						//tragar el error.
					}
				}
			}
			finally
			{
				// Runs on every path, swallowed failures included, so the Redis connection is
				// released.
				GxRedis.close();
			}
			// A zone equal to the context's own is cleared, with "00:00" counted as equal to
			// "+00:00". Example: with context "+00:00", a zone of "00:00" or "+00:00" sends an
			// empty string to pnuc196, while "-03:00" is passed unchanged.
			if ( ( StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone) == 0 ) || ( ( StringUtil.StrCmp(AV12ParFusoHorario, "00:00") == 0 ) && ( StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00") == 0 ) ) )
			{
				AV12ParFusoHorario = "";
			}
			GXt_dtime2 = AV13Now;
			new GeneXus.Programs.pnuc196(context ).execute(  AV12ParFusoHorario, out  GXt_dtime2) ;
			this.AV13Now = GXt_dtime2;
			// Example: 10:15:30.789 becomes 10:15:30.000.
			AV13Now = DateTimeUtil.ResetMilliseconds(AV13Now);
			cleanup();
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The one-element arrays are the buffers that getResults fills for cursor 0, in the order
		/// listed here.
		/// </summary>
		public override void initialize( )
		{
			AV14FusoHorarioStr = "" ;
			AV12ParFusoHorario = "" ;
			AV8ChaveRedisStr = "" ;
			GXt_char1 = "" ;
			GxRedis = new SdtGxRedis(context);
			GxRedisString = new SdtGxRedisString(context);
			scmdbuf = "" ;
			P012E2_A552ParFusoHorario = new string[] {""} ;
			P012E2_n552ParFusoHorario = new bool[] {false} ;
			P012E2_A224ParCodigo = new long[1] ;
			A552ParFusoHorario = "" ;
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc453__default(),
				new Object[][] {
					new Object[] {
					P012E2_A552ParFusoHorario, P012E2_n552ParFusoHorario, P012E2_A224ParCodigo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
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
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP012E2;
				prmP012E2 = new Object[] {
				} ;
				// NOLOCK reads without waiting on other transactions' locks, so the row may not be
				// committed yet.
				def= new CursorDef[] {
					new CursorDef("P012E2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012E2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is ParFusoHorario with its null flag, and column 2 is ParCodigo,
				// matching the buffer order set in initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					break;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

	}

}
