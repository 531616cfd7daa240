/*
 * Gets the Redis key name from pred003 and reads the time-zone string from Redis when a connection
 * succeeds. If that gives nothing, including after a Redis error, it reads the first GALRORIO row
 * through cursor P012E2. When Redis is connected, the result is written back to the cache, or the
 * server's default zone is written if the row's value is blank. The zone becomes "" when it equals
 * the server default, and pnuc196 turns the zone into the returned time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using System.Security;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Artech.Security;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.XML;
namespace GeneXus.Programs {
	/// <summary>
	/// Returns the current time in the configured time zone. The zone string is read from Redis
	/// first. Otherwise it comes from the lowest ParCodigo row of GALRORIO, and the Redis cache is
	/// refilled for 12 hours.
	/// </summary>
	public class pnuc453 : GXProcedure
	{
		/// <summary>
		/// Cursors are always closed, connections only when this instance owns its context, and
		/// ExitApp ends the run.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The three one-element arrays are the result buffers of cursor P012E2, in the same order
		/// that getResults fills them: zone text, its null flag and ParCodigo.
		/// </summary>
		public override void initialize( )
		{
			/* GeneXus formulas. */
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
			pr_default = new DataStoreProvider(context, new pnuc453__default(),
				new Object[][] {
					new Object[] {
					P012E2_A552ParFusoHorario, P012E2_n552ParFusoHorario, P012E2_A224ParCodigo
					}
				}
			);
			/* End function initialize */
		}

		/// <summary>
		/// Both the "Logs" and "Default" data stores are looked up, but only the provider built on
		/// pnuc453__default reads data here.
		/// </summary>
		public pnuc453( )
		{
			context = new GeneXus.Application.GxContext();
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
			dsDefault = context.GetDataStore("Default");
			dsLogs = context.GetDataStore("Logs");
		}

		/// <summary>
		/// The output starts at DateTime.MinValue and receives the value pnuc196 produces.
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
			/* GeneXus formulas. */
			AV14FusoHorarioStr = "";
			AV12ParFusoHorario = "";
			try
			{
				try
				{
					GXt_char1 = AV8ChaveRedisStr;
					new pred003(context ).execute(  "FusoHorario", out  GXt_char1) ;
					AV8ChaveRedisStr = GXt_char1;
					// The connect result is kept, because the cache write after the database read
					// happens only when Redis was reachable.
					AV9isRedisAtivo = GxRedis.connect();
					if ( AV9isRedisAtivo )
					{
						GxRedisString = GxRedis.gxMth_string(AV8ChaveRedisStr);
						AV14FusoHorarioStr = GxRedisString.get();
						// A blank or all-space value in Redis is treated as a miss, so the zone
						// stays empty and the database is consulted.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FusoHorarioStr)) )
						{
							AV12ParFusoHorario = AV14FusoHorarioStr;
						}
					}
				}
				catch ( Exception )
				{
				}
				// The database is read whenever Redis gave no zone, including when the Redis block
				// threw and the exception was swallowed.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
				{
					try
					{
						/* Using cursor P012E2 */
						pr_default.execute(0);
						// The loop runs while the cursor status is not 101 and leaves after the
						// first row it reads.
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
						// The value is cached for 43200 seconds. With a blank database value, the
						// server's default zone is stored instead, so the next call hits Redis
						// rather than the table.
						if ( AV9isRedisAtivo )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ParFusoHorario)) )
							{
								GxRedisString.setexpireseconds(AV12ParFusoHorario, 43200);
							}
							else
							{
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
				// close runs on every path, including when connect failed or an exception was
				// swallowed.
				GxRedis.close();
			}
			// && binds tighter than ||. The zone is cleared when it equals the server default, or
			// when it is "00:00" while the default is "+00:00". Example: "-03:00" against a
			// default of "-03:00" becomes "". "00:00" against "+00:00" becomes "", but "00:00"
			// against "-03:00" is kept.
			if ( ( StringUtil.StrCmp(AV12ParFusoHorario, new SdtGxDateTime(context).gxTpr_Timezone) == 0 ) || ( StringUtil.StrCmp(AV12ParFusoHorario, "00:00") == 0 ) && ( StringUtil.StrCmp(new SdtGxDateTime(context).gxTpr_Timezone, "+00:00") == 0 ) )
			{
				AV12ParFusoHorario = "";
			}
			GXt_dtime2 = AV13Now;
			// pnuc196 receives the zone, which may be "", and its output becomes the procedure's
			// result.
			new pnuc196(context ).execute(  AV12ParFusoHorario, out  GXt_dtime2) ;
			AV13Now = GXt_dtime2;
			cleanup();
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
	/// Supplies the single cursor used by pnuc453 and copies its columns into the caller's buffers.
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
		/// def is static and built on the first getCursors call, so every instance shares one
		/// definition.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP012E2;
				prmP012E2 = new Object[] {
				};
				// The query takes no parameters. It reads at most one row under NOLOCK, the one
				// with the lowest ParCodigo.
				def= new CursorDef[] {
					new CursorDef("P012E2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012E2, 1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// Column 1 (the zone text) goes to buf[0] and its null flag to buf[1], and column 2
		/// (ParCodigo) goes to buf[2]. This order matches the arrays registered in
		/// pnuc453.initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			// The cursor has no parameters, so the base implementation is enough.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
