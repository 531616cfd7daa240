/*
 * Resolves a time-zone string and passes it to pnuc196, whose output becomes the DateTime returned
 * by execute. ExecutePrivate first reads a Redis entry whose key comes from pred003, then falls
 * back to the GALRORIO row read by cursor P012E2 through pnuc453__default, and writes that
 * fallback back to Redis. A zone equal to the server's own is blanked before pnuc196 receives it.
 * The parameterless constructor creates its own context and closes its connections in cleanup. The
 * context constructor leaves connections to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs {
public class pnuc453 : GXProcedure
{
	public pnuc453( )
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		dsLogs = context.GetDataStore("Logs");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}

	public pnuc453( IGxContext context )
	{
		this.context = context;
		IsMain = false;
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
		// Runs the whole procedure, but the out target is a private field, so callers get the time
		// only through the return value.
		execute(out aP0_Now);
		return AV13Now ;
	}

	public void executeSubmit( out DateTime aP0_Now )
	{
		this.AV13Now = DateTime.MinValue ;
		SubmitImpl();
		aP0_Now=this.AV13Now;
	}

	/// <summary>
	/// The time zone is looked up in order: Redis, then the first GALRORIO row by ParCodigo, then
	/// the server time zone. Errors from Redis or the database are swallowed, so the procedure
	/// always returns a time.
	/// </summary>
	protected override void ExecutePrivate( )
	{
		AV14FusoHorarioStr = "";
		AV12ParFusoHorario = "";
		try
		{
			try
			{
				// pred003 turns the name "FusoHorario" into the Redis key. The connect result is
				// kept because the database branch below writes to Redis only when it is true.
				GXt_char1 = AV8ChaveRedisStr;
				new GeneXus.Programs.pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
				AV8ChaveRedisStr = GXt_char1;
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
			}
			// Reached when Redis is off, its value is blank, or any Redis step threw. RTrim makes
			// a value of only spaces count as missing.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
			{
				try
				{
					/* Using cursor P012E2 */
					pr_default.execute(0);
					while ( (pr_default.getStatus(0) != 101) )
					{
						// Only the first row by ParCodigo is used, and with no rows the zone stays
						// empty.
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
							// Cached for 43200 seconds (12 hours). When the table gives nothing,
							// the server zone is cached instead, so the next run finds it in Redis
							// and skips the query, and the comparison after finally then blanks it
							// again.
							GxRedisString.setexpireseconds( AV12ParFusoHorario, 43200);
						}
						else
						{
							GxRedisString.setexpireseconds( new SdtGxDateTime(context).gxTpr_Timezone, 43200);
						}
					}
				}
				catch ( Exception e )
				{
				}
			}
		}
		finally
		{
			// Runs whether or not a lookup failed, so the Redis connection is released before the
			// zone is used.
			GxRedis.close();
		}
		// && binds tighter than ||, so the zone is blanked when it equals the server zone, or when
		// it is "00:00" while the server zone is "+00:00". Example: with server "-03:00", a stored
		// "-03:00" reaches pnuc196 as "" and a stored "+01:00" passes unchanged.
		if ( ( StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone) == 0 ) || ( StringUtil.StrCmp(AV12ParFusoHorario, "00:00") == 0 ) && ( StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00") == 0 ) )
		{
			AV12ParFusoHorario = "";
		}
		GXt_dtime2 = AV13Now;
		new GeneXus.Programs.pnuc196(context ).execute(  AV12ParFusoHorario, out  GXt_dtime2) ;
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
		P012E2_A552ParFusoHorario = new String[] {""} ;
		P012E2_n552ParFusoHorario = new bool[] {false} ;
		P012E2_A224ParCodigo = new long[1] ;
		A552ParFusoHorario = "";
		GXt_dtime2 = DateTime.MinValue;
		// The result buffers are bound in the order getResults fills them: zone text, its null
		// flag, then ParCodigo.
		pr_default = new DataStoreProvider(context, new pnuc453__default(),
			new Object[][] {
				new Object[] {
				P012E2_A552ParFusoHorario, P012E2_n552ParFusoHorario, P012E2_A224ParCodigo
				}
			}
		);
	}

	private long A224ParCodigo ;
	private String GXt_char1 ;
	private DateTime AV13Now ;
	private DateTime GXt_dtime2 ;
	private bool AV9isRedisAtivo ;
	private bool n552ParFusoHorario ;
	private String AV14FusoHorarioStr ;
	private String AV12ParFusoHorario ;
	private String AV8ChaveRedisStr ;
	private String A552ParFusoHorario ;
	private IDataStoreProvider pr_default ;
	private String[] P012E2_A552ParFusoHorario ;
	private bool[] P012E2_n552ParFusoHorario ;
	private long[] P012E2_A224ParCodigo ;
	private DateTime aP0_Now ;
	private SdtGxRedis GxRedis ;
	private SdtGxRedisString GxRedisString ;
	private IGxDataStore dsDefault ;
	private IGxDataStore dsLogs ;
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

	/// <summary>
	/// Static, so the cursor definition is built once and shared by every instance of this helper.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		 {
			 Object[] prmP012E2;
			 prmP012E2 = new Object[] {
			};
			// Takes no parameters and reads under NOLOCK, so rows from uncommitted transactions
			// can be returned.
			def= new CursorDef[] {
				new CursorDef("P012E2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012E2,1, GxCacheFrequency.OFF,false,true )
			};
		 }
	}

	public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((String[]) buf[0])[0] = rslt.getVarchar(1);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((long[]) buf[2])[0] = rslt.getLong(2);
				return;
		}
	}

}
}
