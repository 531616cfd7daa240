/*
 * Returns the current DateTime for a configured UTC offset. The offset is looked up first in
 * Redis, then in the first row of GALRORIO ordered by ParCodigo. A table value, or the
 * SdtGxDateTime timezone when the table gives none, is written back to Redis for 12 hours. Errors
 * in either lookup are swallowed and leave the offset empty, and the Redis connection is closed in
 * a finally block. The chosen offset goes to pnuc196, whose out value is returned;
 * pnuc453__default supplies the one SQL cursor and maps its columns into the buffers set up in
 * initialize.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WraperProcs;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
	public class pnuc453 : GXProcedure {
		public pnuc453( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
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
			AV14FusoHorarioStr = "" ;
			AV12ParFusoHorario = "" ;
			try
			{
				try
				{
					GXt_char1 = AV8ChaveRedisStr;
					// The Redis key comes from pred003 given "FusoHorario", the same call pnuc454
					// makes before deleting the entry.
					new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
					AV8ChaveRedisStr = GXt_char1;
					AV9isRedisAtivo = GxRedis.connect() ;
					if ( AV9isRedisAtivo )
					{
						GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr) ;
						AV14FusoHorarioStr = GxRedisString.get() ;
						// Only a non-blank cached string is used; a blank one falls through to the
						// table.
						if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) ) )
						{
							AV12ParFusoHorario = AV14FusoHorarioStr ;
						}
					}
				}
				catch( Exception e )
				{
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
				{
					// Reached when Redis is not connected, the Redis step threw, or the cache held
					// a blank value.
					try
					{
						/* Using cursor P012E2 */
						pr_default.execute(0);
						// Status 101 ends the loop when no row comes back. Otherwise the break
						// keeps only the first row.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A552ParFusoHorario = P012E2_A552ParFusoHorario[0] ;
							n552ParFusoHorario = P012E2_n552ParFusoHorario[0] ;
							A224ParCodigo = P012E2_A224ParCodigo[0] ;
							AV12ParFusoHorario = A552ParFusoHorario ;
							if (true) break;
						}
						pr_default.close(0);
						if ( AV9isRedisAtivo )
						{
							if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) ) )
							{
								// 43200 seconds is 12 hours. Caching the SdtGxDateTime timezone
								// when the column is empty means later calls read Redis instead of
								// the table until the entry expires.
								GxRedisString.setexpireseconds(AV12ParFusoHorario, 43200);
							}
							else
							{
								GxRedisString.setexpireseconds(new SdtGxDateTime(context).gxTpr_Timezone, 43200);
							}
						}
					}
					catch( Exception e )
					{
					}
				}
			}
			finally
			{
				GxRedis.close();
			}
			// && binds tighter than ||. The offset is therefore cleared when it equals the
			// SdtGxDateTime timezone, or when it is "00:00" while that timezone is "+00:00". In
			// those cases pnuc196 receives an empty offset.
			if ( ( StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone) == 0 ) || ( StringUtil.StrCmp(AV12ParFusoHorario, "00:00") == 0 ) && ( StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00") == 0 ) )
			{
				AV12ParFusoHorario = "" ;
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
			A552ParFusoHorario = "";
			GXt_dtime2 = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc453__default(),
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
	/// Supplies the cursor definitions and the result mapping used by pr_default.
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
			// The static array is built on first use and then shared by every instance.
			if ( def == null )
			{
				Object[] prmP012E2;
				prmP012E2 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P012E2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012E2, 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                        IFieldGetter rslt ,
                                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column order here must match the buffer order given in initialize: offset text,
				// its null flag, then ParCodigo.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
			}
		}

	}

}
