/*
 * Works out a short "TipoDorraVia" code and hands it back through an out parameter. It first calls
 * pnuc004 with 2 and a shared SdtVariaveisGlobais object. If that object holds a non-zero
 * Tipodorravia, that value is used as is. Otherwise the code reads the first GALRORIO row, ordered
 * by ParCodigo, and uses that row's ParTipoDorraVia. pnuc547__default defines the single cursor
 * and copies its columns into the buffer arrays that initialize passes to the provider.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public class pnuc547 : GXProcedure
	{
		public pnuc547( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context and clears IsMain,
		/// so cleanup leaves the caller's connections open.
		/// </summary>
		public pnuc547( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{

		}

		/// <summary>
		/// The output starts at 0, so it stays 0 if the fallback query finds no row. initialize
		/// must run before executePrivate because it creates the cursor buffers and pr_default.
		/// </summary>
		public void execute( out short aP0_TipoDorraVia )
		{
			this.AV11TipoDorraVia = 0 ;
			initialize();
			executePrivate();
			aP0_TipoDorraVia=this.AV11TipoDorraVia;
		}

		public short executeUdp( )
		{
			// The value comes back through a field, not a local, and is then returned from
			// AV11TipoDorraVia.
			execute(out aP0_TipoDorraVia);
			return AV11TipoDorraVia ;
		}

		public void executeSubmit( out short aP0_TipoDorraVia )
		{
			pnuc547 objpnuc547;
			objpnuc547 = new pnuc547();
			objpnuc547.AV11TipoDorraVia = 0 ;
			objpnuc547.context.SetSubmitInitialConfig(context);
			objpnuc547.initialize();
			// The work runs on a fresh instance on a pool thread, and this method returns without
			// waiting for it to finish.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc547);
			aP0_TipoDorraVia=this.AV11TipoDorraVia;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc547)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged to the event log and then thrown again, so the pool
				// thread still sees the failure.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			new pnuc004(context ).execute( 2, ref  AV10VariaveisGlobais) ;
			// A zero Tipodorravia in the globals means no value is set there, so the value is read
			// from the table instead.
			if ( AV10VariaveisGlobais.gxTpr_Tipodorravia == 0 )
			{
				/* Using cursor P017L2 */
				pr_default.execute(0);
				// The break below leaves after the first row, so at most one row is read. This
				// matches the TOP 1 in the query.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1763ParTipoDorraVia = P017L2_A1763ParTipoDorraVia[0];
					n1763ParTipoDorraVia = P017L2_n1763ParTipoDorraVia[0];
					A224ParCodigo = P017L2_A224ParCodigo[0];
					// The null flag is copied, but only the value is used. A null column gives
					// AV11TipoDorraVia whatever getShort returned.
					AV11TipoDorraVia = A1763ParTipoDorraVia ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				AV11TipoDorraVia = AV10VariaveisGlobais.gxTpr_Tipodorravia ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance that created its own context.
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
			AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
			scmdbuf = "";
			P017L2_A1763ParTipoDorraVia = new short[1] ;
			P017L2_n1763ParTipoDorraVia = new bool[] {false} ;
			P017L2_A224ParCodigo = new long[1] ;
			// Each buffer array has one slot per column. Their order here must match the buf
			// indexes that getResults writes for cursor 0.
			pr_default = new DataStoreProvider(context, new pnuc547__default(),
				new Object[][] {
					new Object[] {
					P017L2_A1763ParTipoDorraVia, P017L2_n1763ParTipoDorraVia, P017L2_A224ParCodigo
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private short AV11TipoDorraVia ;
		private short A1763ParTipoDorraVia ;
		private long A224ParCodigo ;
		private string scmdbuf ;
		private bool n1763ParTipoDorraVia ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P017L2_A1763ParTipoDorraVia ;
		private bool[] P017L2_n1763ParTipoDorraVia ;
		private long[] P017L2_A224ParCodigo ;
		private short aP0_TipoDorraVia ;
		private SdtVariaveisGlobais AV10VariaveisGlobais ;
	}

	public class pnuc547__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static and built on first use, so every instance shares one cursor
			// definition.
			if ( def == null )
			 {
				 Object[] prmP017L2;
				 prmP017L2 = new Object[] {
				};
				 def = new CursorDef[] {
					new CursorDef("P017L2", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this ,prmP017L2, 1, GxCacheFrequency.OFF ,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 fills both the value and its null flag. Column 2, ParCodigo, goes
					// to buf[2].
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			// No case is handled because the query takes no parameters.
			switch ( cursor )
			{
			}
		}

	}

}
