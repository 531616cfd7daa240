/*
 * Gets one time-zone value and hands it with the supplied moment to pnuc042, whose output string
 * becomes this procedure's result. The cursor returns at most one row, and executePrivate also
 * breaks after the first iteration, so only that row is used. With an empty table the zone keeps
 * the empty string set in initialize, and pnuc042 still runs with it.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
	/// <summary>
	/// Formats the given moment using the time zone stored in the first row of GALRORIO, ordered by
	/// ParCodigo. The formatting itself is left to pnuc042.
	/// </summary>
	public class pnuc039 : GXProcedure
	{
		public pnuc039( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// The remoteHandle and jContext arguments are ignored; only context is used.
		/// </summary>
		public pnuc039( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public pnuc039( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsDefault = context.GetDataStore("Default");;
		}

		public void release( )
		{
		}

		public void execute( DateTime aP0_Now ,
							out string aP1_TempoStr )
		{
			this.AV8Now = aP0_Now;
			this.AV15TempoStr = "" ;
			initialize();
			executePrivate();
			aP1_TempoStr=this.AV15TempoStr;
		}

		public string executeUdp( DateTime aP0_Now )
		{
			// aP1_TempoStr only receives the out value; the formatted string is returned directly.
			execute(aP0_Now, out aP1_TempoStr);
			return AV15TempoStr ;
		}

		public void executeSubmit( DateTime aP0_Now ,
								out string aP1_TempoStr )
		{
			pnuc039 objpnuc039;
			objpnuc039 = new pnuc039();
			objpnuc039.AV8Now = aP0_Now;
			objpnuc039.AV15TempoStr = "" ;
			objpnuc039.context.SetSubmitInitialConfig(context);
			objpnuc039.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executeCatch)), objpnuc039);
			aP1_TempoStr=this.AV15TempoStr;
		}

		private void executeCatch(Object stateInfo)
		{
			try {
				((pnuc039)stateInfo).executePrivate();
			} catch (Exception e) {
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P004T2 */
			pr_default.execute(0);
			// Runs at most once: the break below leaves after the first row, and with no row the
			// status check ends the loop at once.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A552ParFusoHorario = P004T2_A552ParFusoHorario[0];
				// The null flag and ParCodigo are read, but only the zone value is carried on.
				n552ParFusoHorario = P004T2_n552ParFusoHorario[0];
				A224ParCodigo = P004T2_A224ParCodigo[0];
				AV16FusoHorario = A552ParFusoHorario;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// AV16FusoHorario is passed by ref, so pnuc042 may change it, but nothing reads it
			// afterwards; AV15TempoStr receives pnuc042's result.
			new pnuc042(context ).execute(  AV8Now, ref  AV16FusoHorario, out  AV15TempoStr) ;
			cleanup();
		}

		public override void cleanup()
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
			scmdbuf = "";
			P004T2_A552ParFusoHorario = new string[] {""} ;
			P004T2_n552ParFusoHorario = new bool[] {false} ;
			P004T2_A224ParCodigo = new long[1] ;
			A552ParFusoHorario = "";
			// Kept when the table has no rows, so pnuc042 then receives an empty zone.
			AV16FusoHorario = "";
			pr_default = new DataStoreProvider(context, new pnuc039__default(),
				new Object[][] {
					new Object[] {
					P004T2_A552ParFusoHorario, P004T2_n552ParFusoHorario, P004T2_A224ParCodigo
					}
				}
			);
			/*GeneXus formulas*/
			context.Gx_err = 0;
		}

		private long A224ParCodigo ;
		private string scmdbuf ;
		private DateTime AV8Now ;
		private bool n552ParFusoHorario ;
		private string AV15TempoStr ;
		private string A552ParFusoHorario ;
		private string AV16FusoHorario ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P004T2_A552ParFusoHorario ;
		private bool[] P004T2_n552ParFusoHorario ;
		private long[] P004T2_A224ParCodigo ;
		private string aP1_TempoStr ;
	}

	public class pnuc039__default : DataStoreHelperBase, IDataStoreHelper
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
				 Object[] prmP004T2;
				 prmP004T2 = new Object[] {
				};
				// TOP 1 with this ORDER BY selects the row with the lowest ParCodigo; there are no
				// parameters.
				def= new CursorDef[] {
					new CursorDef("P004T2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004T2,1, GxCacheFrequency.OFF,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Fills the buffers registered in initialize in this order: zone value, its null
				// flag from the same column, then ParCodigo.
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
			// No cases, because the cursor takes no parameters and nothing is bound.
			switch ( cursor )
			{
			}
		}
	}

}
