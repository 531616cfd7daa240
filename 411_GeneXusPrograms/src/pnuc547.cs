/*
 * Resolves the invoicing type in two steps. pnuc004 fills an SdtVariaveisGlobais, and when its
 * Tipodorravia is 0, cursor P017L2 reads ParTipoDorraVia from the GALRORIO row with the lowest
 * ParCodigo. The cursor writes into the P017L2_ arrays created in initialize, in the order
 * getResults fills them. ExecutePrivate copies the first row's values into fields and returns the
 * result through execute's out parameter.
 */
using GeneXus.Application;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Tasks;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Returns the configured invoicing type. A non-zero value in the global variables loaded by
	/// pnuc004 with 2 takes precedence. Zero there means the value is not set, and the code falls
	/// back to GALRORIO.
	/// </summary>
	public class pnuc547 : GXProcedure
	{
		public pnuc547( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc547( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( out short aP0_TipoDorraVia )
		{
			// Stays 0 when the global value is 0 and GALRORIO has no rows.
			this.AV11TipoDorraVia = 0;
			initialize();
			ExecutePrivate();
			aP0_TipoDorraVia=this.AV11TipoDorraVia;
		}

		/// <summary>
		/// Returns the same value that execute places in its out parameter.
		/// </summary>
		public short executeUdp( )
		{
			execute(out aP0_TipoDorraVia);
			return AV11TipoDorraVia ;
		}

		public void executeSubmit( out short aP0_TipoDorraVia )
		{
			// The result is reset to 0 before SubmitImpl; initialize is not called on this path.
			this.AV11TipoDorraVia = 0;
			SubmitImpl();
			aP0_TipoDorraVia=this.AV11TipoDorraVia;
		}

		protected override void ExecutePrivate( )
		{
			// The SDT is built empty in initialize and passed by ref, so pnuc004 fills the
			// instance that is tested on the next line.
			new GeneXus.Programs.pnuc004(context ).execute( 2, ref  AV10VariaveisGlobais) ;
			if ( 0 == AV10VariaveisGlobais.gxTpr_Tipodorravia )
			{
				/* Using cursor P017L2 */
				pr_default.execute(0);
				// The loop reads at most one row because of the break. With TOP 1 and ORDER BY
				// ParCodigo, rows with codes 5 and 2 give the value from the row with code 2.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1763ParTipoDorraVia = P017L2_A1763ParTipoDorraVia[0];
					// The null flag and ParCodigo are copied, but only ParTipoDorraVia becomes the
					// result.
					n1763ParTipoDorraVia = P017L2_n1763ParTipoDorraVia[0];
					A224ParCodigo = P017L2_A224ParCodigo[0];
					AV11TipoDorraVia = A1763ParTipoDorraVia;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				AV11TipoDorraVia = AV10VariaveisGlobais.gxTpr_Tipodorravia;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// cleanup only closes cursors and connections and exits; no commit runs here because
			// this program writes nothing.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
			// These buffers must stay in this order, because getResults writes buf[0], buf[1] and
			// buf[2] in the same sequence.
			P017L2_A1763ParTipoDorraVia = new short[1] ;
			P017L2_n1763ParTipoDorraVia = new bool[] {false} ;
			P017L2_A224ParCodigo = new long[1] ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc547__default(),
				new Object[][] {
					new Object[] {
					P017L2_A1763ParTipoDorraVia, P017L2_n1763ParTipoDorraVia, P017L2_A224ParCodigo
					}
				}
			);
			/* Output parameters initialization */
		}

		private short AV11TipoDorraVia ;
		private short A1763ParTipoDorraVia ;
		private long A224ParCodigo ;
		private bool n1763ParTipoDorraVia ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtVariaveisGlobais AV10VariaveisGlobais ;
		private IDataStoreProvider pr_default ;
		private short[] P017L2_A1763ParTipoDorraVia ;
		private bool[] P017L2_n1763ParTipoDorraVia ;
		private long[] P017L2_A224ParCodigo ;
		private short aP0_TipoDorraVia ;
	}

	public class pnuc547__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def != null )
				return;
			Object[] prmP017L2;
			prmP017L2 = new Object[] {
			} ;
			// The query takes no parameters and reads GALRORIO with NOLOCK.
			def = new CursorDef[] {
				new CursorDef("P017L2", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",  false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017L2,1, GxCacheFrequency.OFF ,false,true )
			};
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 gives the type and its null flag, and column 2 gives ParCodigo.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
			}
		}

		private static CursorDef[] def;
	}

}
