/*
 * Returns the current date and time for the time zone kept in the parameter table. executePrivate
 * reads the zone through cursor 0, which pnuc140__default defines, passes it to pnuc196, and
 * stores pnuc196's output in AV8Now, which execute and executeUdp return. initialize must run
 * before executePrivate, because it creates pr_default and binds the three one-element arrays that
 * the cursor fills. executeSubmit runs the same work on a pool thread with a new instance. cleanup
 * closes connections only when this instance built its own context.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	using System.Data.Common;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	public class pnuc140 : GXProcedure
	{
		/// <summary>
		/// Standalone use: owns a new context and takes its Default data store, so cleanup closes
		/// the connections.
		/// </summary>
		public pnuc140( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pnuc140( IGxContext context )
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
			// AV8Now starts at DateTime.MinValue and is later passed to pnuc196 as the seed of its
			// out value.
			this.AV8Now = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP0_Now=this.AV8Now;
		}

		public DateTime executeUdp( )
		{
			this.AV8Now = DateTime.MinValue ;
			initialize();
			executePrivate();
			// Also copies the result into the field aP0_Now before returning it directly.
			aP0_Now=this.AV8Now;
			return AV8Now ;
		}

		/// <summary>
		/// The work runs on a pool thread on a new instance, so the out value is this instance's
		/// field and not the computed time.
		/// </summary>
		public void executeSubmit( out DateTime aP0_Now )
		{
			pnuc140 objpnuc140;
			objpnuc140 = new pnuc140();
			objpnuc140.AV8Now = DateTime.MinValue ;
			objpnuc140.context.SetSubmitInitialConfig(context);
			objpnuc140.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc140);
			aP0_Now=this.AV8Now;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pnuc140)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw e;
			}

		}

		/// <summary>
		/// Reads the time zone from the parameter row with the lowest code and converts the current
		/// time to it; if the read fails or no row exists the zone is empty and pnuc196 gets an
		/// empty string.
		/// </summary>
		private void executePrivate( )
		{
			/* GeneXus formulas. */
			AV9FusoHorario = "";
			try
			{
				/* Using cursor P00GZ2 */
				pr_default.execute(0);
				// Status 101 means no row, so with an empty table AV9FusoHorario keeps its empty
				// value.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A552ParFusoHorario = P00GZ2_A552ParFusoHorario[0] ;
					// The null flag is read, but the zone text is copied whether or not the column
					// was NULL.
					n552ParFusoHorario = P00GZ2_n552ParFusoHorario[0] ;
					A224ParCodigo = P00GZ2_A224ParCodigo[0] ;
					AV9FusoHorario = A552ParFusoHorario;
					// Only the first row is needed; the cursor already limits the query to one
					// row.
					break;
				}
				pr_default.close(0);
			}
			catch ( Exception )
			{
				// Any error from the read leaves the zone empty instead of stopping the procedure.
				AV9FusoHorario = "";
			}
			// pnuc196 returns through an out parameter, so a temporary seeded with AV8Now carries
			// the value in and back.
			GXt_dtime1 = AV8Now ;
			new pnuc196(context ).execute(  AV9FusoHorario, out  GXt_dtime1) ;
			AV8Now = GXt_dtime1 ;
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

		private long A224ParCodigo ;
		private string scmdbuf ;
		private DateTime AV8Now ;
		private DateTime GXt_dtime1 ;
		private bool n552ParFusoHorario ;
		private string AV9FusoHorario ;
		private string A552ParFusoHorario ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00GZ2_A552ParFusoHorario ;
		private bool[] P00GZ2_n552ParFusoHorario ;
		private long[] P00GZ2_A224ParCodigo ;
		private DateTime aP0_Now ;
		public override void initialize( )
		{
			/* GeneXus formulas. */
			AV9FusoHorario = "";
			scmdbuf = "";
			P00GZ2_A552ParFusoHorario = new string[] {""} ;
			P00GZ2_n552ParFusoHorario = new bool[] {false} ;
			P00GZ2_A224ParCodigo = new long[1] ;
			A552ParFusoHorario = "";
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new pnuc140__default(),
				new Object[][] {
					new Object[] {
					P00GZ2_A552ParFusoHorario, P00GZ2_n552ParFusoHorario, P00GZ2_A224ParCodigo
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Defines the one read-only cursor that pnuc140 uses: the first row of the table by ParCodigo,
	/// read WITH (NOLOCK) and with no parameters.
	/// </summary>
	public class pnuc140__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built on the first getCursors call, so every instance shares the same
		/// definition array.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P00GZ2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 1,0,false,true )
				};
			}
		}

		/// <summary>
		/// Fills buf in the order that pnuc140.initialize gave the provider: column 1 as text plus
		/// its null flag, and column 2 as a long.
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
					break;
			}
		}

		/// <summary>
		/// Cursor 0 has no parameters, so nothing is bound.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
		}

	}

}
