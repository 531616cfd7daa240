/*
 * Works out a single short setting: it loads the global variables through pnuc004 and uses their
 * value unless it is zero, in which case it reads the value from the lowest-coded GALRORIO row.
 * Each call resets the result to 0, builds buffers and the cursor in initialize, runs
 * ExecutePrivate, then copies the result to the out parameter. If the global value is 0 and the
 * table is empty, the result stays 0.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
namespace GeneXus.Programs {
	public class pnuc547 : GXProcedure
	{
		/// <summary>
		/// Standalone use builds its own context and marks itself as main, so cleanup also closes
		/// the connections.
		/// </summary>
		public pnuc547( )
		{
			this.context = new GxContext(  );
			DataStoreUtil.LoadDataStores( this.context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so the caller's connections stay open
		/// after cleanup.
		/// </summary>
		public pnuc547( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( out short aP0_TipoDorraVia )
		{
			this.AV11TipoDorraVia = 0 ;
			initialize();
			ExecutePrivate();
			aP0_TipoDorraVia=this.AV11TipoDorraVia;
		}

		/// <summary>
		/// Passes a field as the out target, so the result is also left in aP0_TipoDorraVia.
		/// </summary>
		public short executeUdp( )
		{
			execute(out aP0_TipoDorraVia);
			return AV11TipoDorraVia ;
		}

		public void executeSubmit( out short aP0_TipoDorraVia )
		{
			AV11TipoDorraVia = 0 ;
			SubmitImpl();
			aP0_TipoDorraVia=this.AV11TipoDorraVia;
		}

		protected override void ExecutePrivate( )
		{
			// Fills AV10VariaveisGlobais through pnuc004 with argument 2 before its Tipodorravia
			// field is tested.
			new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
			if ( 0 == AV10VariaveisGlobais.gxTpr_Tipodorravia )
			{
				/* Using cursor P017L2 */
				pr_default.execute(0);
				// Status 101 marks the end of the data; with no row the loop body never runs and
				// the result keeps the 0 set in execute.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// A null ParTipoDorraVia is only flagged in n1763ParTipoDorraVia, and the short
					// value is still assigned to the result.
					A1763ParTipoDorraVia = P017L2_A1763ParTipoDorraVia[0] ;
					n1763ParTipoDorraVia = P017L2_n1763ParTipoDorraVia[0] ;
					A224ParCodigo = P017L2_A224ParCodigo[0] ;
					AV11TipoDorraVia = A1763ParTipoDorraVia ;
					// Leaves after the first row, which the TOP 1 query already limits to one.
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
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Beyond closing cursors and owned connections, cleanup also ends the program through
			// ExitApp.
			ExitApp();
		}

		public override void initialize( )
		{
			AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
			P017L2_A1763ParTipoDorraVia = new short[1] ;
			P017L2_n1763ParTipoDorraVia = new bool[] {false} ;
			P017L2_A224ParCodigo = new long[1] ;
			// The buffer order must match the buf positions in pnuc547__default.getResults: value,
			// its null flag, then code.
			pr_default = new DataStoreProvider(context, new pnuc547__default(),
				new Object[][] {
					new Object[] {
					P017L2_A1763ParTipoDorraVia, P017L2_n1763ParTipoDorraVia, P017L2_A224ParCodigo
					}
				}
			);
		}

		private short AV11TipoDorraVia ;
		private short A1763ParTipoDorraVia ;
		private long A224ParCodigo ;
		private bool n1763ParTipoDorraVia ;
		private short aP0_TipoDorraVia ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtVariaveisGlobais AV10VariaveisGlobais ;
		private IDataStoreProvider pr_default ;
		private short[] P017L2_A1763ParTipoDorraVia ;
		private bool[] P017L2_n1763ParTipoDorraVia ;
		private long[] P017L2_A224ParCodigo ;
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
			if ( def == null )
			{
				 Object[] prmP017L2;
				 prmP017L2 = new Object[] {
				};
				// TOP 1 with ORDER BY ParCodigo yields only the row with the lowest code.
				def= new CursorDef[] {
					new CursorDef("P017L2", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017L2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
															IFieldGetter rslt ,
															Object[] buf )
		{
			switch ( cursor )
			{
					// wasNull(1) reports whether column 1 was NULL, filling the null-flag buffer
					// next to the value.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						return;
			}
		}

	}

}
