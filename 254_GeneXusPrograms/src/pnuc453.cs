/*
 * Works out the time-zone offset to apply and passes it to pnuc196 to get the current time. The
 * Redis key is built by pred003 from FusoHorario, and pnuc454 deletes the same key to force a
 * fresh table read. Errors from Redis and from the table read are swallowed, so a failure just
 * leaves the offset blank. pnuc453__default supplies the single cursor used for the table read.
 */
using GeneXus.Core.genexus.common;
using System;
using System.Threading;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// This procedure returns the current time in the configured time-zone offset. It tries Redis
	/// first, then the first GALRORIO row, and caches the result for twelve hours.
	/// </summary>
	public class pnuc453 : GXProcedure
	{
		public pnuc453( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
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

		public void executeSubmit( out DateTime aP0_Now )
		{
			pnuc453 objpnuc453;
			objpnuc453 = new pnuc453();
			objpnuc453.AV13Now = DateTime.MinValue ;
			objpnuc453.context.SetSubmitInitialConfig(context);
			objpnuc453.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new WaitCallback(executePrivateCatch) ), objpnuc453);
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

		private void executePrivate( )
		{
			AV14FusoHorarioStr = "";
			AV12ParFusoHorario = "";
			// The outer try exists so the Redis connection is closed in finally whether or not a
			// lookup failed.
			try
			{
				try
				{
					GXt_char2 = AV8ChaveRedisStr;
					new pred003(context ).execute(  "FusoHorario", out  GXt_char2) ;
					AV8ChaveRedisStr = GXt_char2;
					// AV9isRedisAtivo records whether the connection succeeded; it later also
					// decides whether the table value is written back.
					AV9isRedisAtivo = AV10GxRedis.connect();
					if ( AV9isRedisAtivo )
					{
						AV11GxRedisString = AV10GxRedis.gxMth_string(AV8ChaveRedisStr);
						AV14FusoHorarioStr = AV11GxRedisString.get();
						if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) ) )
						{
							AV12ParFusoHorario = AV14FusoHorarioStr;
						}
					}
				}
				catch ( Exception )
				{
				}
				// Reached when Redis was unavailable, the key was missing or blank, or the lookup
				// threw; a value found in Redis skips both the table read and the cache write.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
				{
					try
					{
						/* Using cursor P012E2 */
						pr_default.execute(0);
						// TOP 1 and the break mean only the first row by ParCodigo is used; when
						// the table has no rows the offset stays blank.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A552ParFusoHorario = P012E2_A552ParFusoHorario[0];
							n552ParFusoHorario = P012E2_n552ParFusoHorario[0];
							A224ParCodigo = P012E2_A224ParCodigo[0];
							AV12ParFusoHorario = A552ParFusoHorario;
							break;
						}
						pr_default.close(0);
						if ( AV9isRedisAtivo )
						{
							if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) ) )
							{
								// When the table gave no offset, the context's current time zone
								// is cached instead, so later calls within the expiry skip the
								// table read.
								AV11GxRedisString.setexpireseconds(AV12ParFusoHorario, 43200);
							}
							else
							{
								AV11GxRedisString.setexpireseconds(new SdtGxDateTime(context).gxTpr_Timezone, 43200);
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
				AV10GxRedis.close();
			}
			// An offset equal to the context's own zone is cleared, and so is 00:00 when the
			// context zone is +00:00; example: with a context zone of -03:00, a stored -03:00
			// becomes blank before pnuc196 is called.
			if ( ( StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone) == 0 ) || ( ( StringUtil.StrCmp(AV12ParFusoHorario, "00:00") == 0 ) && ( StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00") == 0 ) ) )
			{
				AV12ParFusoHorario = "";
			}
			GXt_dtime1 = AV13Now;
			new pnuc196(context ).execute(  AV12ParFusoHorario, out  GXt_dtime1) ;
			// Milliseconds are reset to zero, so two calls within the same second return equal
			// values.
			AV13Now = DateTimeUtil.ResetMilliseconds( GXt_dtime1);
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

		public override void initialize( )
		{
			AV14FusoHorarioStr = "";
			AV12ParFusoHorario = "";
			AV8ChaveRedisStr = "";
			GXt_char2 = "";
			AV10GxRedis = new SdtGxRedis(context);
			AV11GxRedisString = new SdtGxRedisString(context);
			scmdbuf = "";
			P012E2_A552ParFusoHorario = new string[] {""} ;
			P012E2_n552ParFusoHorario = new bool[] {false} ;
			P012E2_A224ParCodigo = new long[1] ;
			A552ParFusoHorario = "";
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new pnuc453__default(),
				new Object[][] {
					new Object[] {
					P012E2_A552ParFusoHorario, P012E2_n552ParFusoHorario, P012E2_A224ParCodigo
					}
				}
			);
			context.Gx_err = 0;
		}

		private bool AV9isRedisAtivo ;
		private bool n552ParFusoHorario ;
		private long A224ParCodigo ;
		private string GXt_char2 ;
		private string scmdbuf ;
		private string AV14FusoHorarioStr ;
		private string AV12ParFusoHorario ;
		private string AV8ChaveRedisStr ;
		private string A552ParFusoHorario ;
		private DateTime AV13Now ;
		private DateTime GXt_dtime1 ;
		private DateTime aP0_Now ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P012E2_A552ParFusoHorario ;
		private bool[] P012E2_n552ParFusoHorario ;
		private long[] P012E2_A224ParCodigo ;
		private SdtGxRedis AV10GxRedis ;
		private SdtGxRedisString AV11GxRedisString ;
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
		/// The definitions are static and built once on first use, then shared by every instance of
		/// this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The query takes no parameters, which is why setParameters is empty.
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
					// Buffer order must match the arrays passed to the provider in
					// pnuc453.initialize: offset text, its null flag, then ParCodigo.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
		}

	}

}
