/*
 * Reads the time zone setting from the GALRORIO row with the lowest ParCodigo and hands it to
 * pnuc196, whose out value is returned. If that read fails or finds no row, the zone stays an
 * empty string, and pnuc196 still receives it. pnuc140__default supplies the single cursor and
 * copies its columns into the arrays that initialize registers with the DataStoreProvider.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Web.UI;

namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the current time in the time zone read from the parameters table GALRORIO.
	/// </summary>
	public class pnuc140 : GXProcedure
	{
		public pnuc140( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// The extra handle and model-context arguments are ignored; only the context is kept.
		/// </summary>
		public pnuc140( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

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
			// MinValue is only the starting value; it is replaced by pnuc196's result in
			// executePrivate.
			this.AV8Now = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP0_Now=this.AV8Now;
		}

		public DateTime executeUdp( )
		{
			execute(out aP0_Now);
			return AV8Now ;
		}

		/// <summary>
		/// Runs a fresh instance on a thread pool thread with the caller's culture; the new
		/// instance takes its context setup from this one.
		/// </summary>
		public void executeSubmit( out DateTime aP0_Now )
		{
			pnuc140 objpnuc140;
			objpnuc140 = new pnuc140();
			objpnuc140.AV8Now = DateTime.MinValue ;
			objpnuc140.context.SetSubmitInitialConfig(context);
			objpnuc140.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc140);
			aP0_Now=this.AV8Now;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc140)stateInfo).executePrivate();
			}
			catch (Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV9FusoHorario = "";
			// Any exception from the query is caught, and the zone falls back to an empty string,
			// so a time is still produced.
			try
			{
				/* Using cursor P00GZ2 */
				pr_default.execute(0);
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Only the first row is read; the loop leaves after one pass.
					A552ParFusoHorario = P00GZ2_A552ParFusoHorario[0];
					n552ParFusoHorario = P00GZ2_n552ParFusoHorario[0];
					A224ParCodigo = P00GZ2_A224ParCodigo[0];
					AV9FusoHorario = A552ParFusoHorario;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(0);
			}
			catch ( Exception )
			{
				AV9FusoHorario = "";
			}
			GXt_dtime1 = AV8Now;
			// pnuc196 runs on this same context with the zone string, and its out value becomes
			// the result.
			new pnuc196(context ).execute( AV9FusoHorario, out  GXt_dtime1) ;
			AV8Now = GXt_dtime1;
			cleanup();
		}

		/// <summary>
		/// There is no commit step here; the procedure only reads.
		/// </summary>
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
			context.Gx_err = (short)(0);
		}

		private long A224ParCodigo ;
		private String scmdbuf ;
		private DateTime AV8Now ;
		private DateTime GXt_dtime1 ;
		private bool n552ParFusoHorario ;
		private String AV9FusoHorario ;
		private String A552ParFusoHorario ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00GZ2_A552ParFusoHorario ;
		private bool[] P00GZ2_n552ParFusoHorario ;
		private long[] P00GZ2_A224ParCodigo ;
		private DateTime aP0_Now ;
	}

	public class pnuc140__default : DataStoreHelperBase, IDataStoreHelper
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
				 // TOP 1 with ORDER BY ParCodigo picks the row with the lowest ParCodigo; NOLOCK
				 // reads without waiting on other transactions' locks.
				 def = new CursorDef[] {
					 new CursorDef("P00GZ2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {}, 1, 0, false, true)
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// buf[1] records whether the time zone column was NULL.
					case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
			}
		}

		/// <summary>
		/// Empty because the only cursor takes no parameters.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

	}

}
