/*
 * Returns a short TipoDorraVia value, preferring a value from a global-variables structure and
 * otherwise reading it from the GALRORIO table. pnuc547 first calls pnuc004 with the argument 2 to
 * fill an SdtVariaveisGlobais, and a nonzero Tipodorravia there becomes the result. When that
 * value is 0, the single cursor defined by pnuc547__default reads the first GALRORIO row ordered
 * by ParCodigo, and its ParTipoDorraVia becomes the result. initialize must run before
 * ExecutePrivate, because it creates the structure, the cursor buffers and the data store provider
 * that ExecutePrivate uses.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class pnuc547 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections.
		/// </summary>
		public pnuc547( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: it runs on the caller's context, and IsMain = false leaves the caller's
		/// connections open after cleanup.
		/// </summary>
		public pnuc547( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The result is reset to 0 before each run, so a run that finds neither a global value nor
		/// a table row returns 0.
		/// </summary>
		public void execute( out short aP0_TipoDorraVia )
		{
			this.AV11TipoDorraVia = 0 ;
			initialize();
			ExecutePrivate();
			aP0_TipoDorraVia=this.AV11TipoDorraVia;
		}

		public short executeUdp( )
		{
			// Also writes the aP0_TipoDorraVia field, which is otherwise unused. The return value
			// is the result.
			this.execute(out aP0_TipoDorraVia);
			return AV11TipoDorraVia ;
		}

		public void executeSubmit( out short aP0_TipoDorraVia )
		{
			this.AV11TipoDorraVia = 0 ;
			SubmitImpl();
			aP0_TipoDorraVia=this.AV11TipoDorraVia;
		}

		protected override void ExecutePrivate( )
		{
			// pnuc004 fills AV10VariaveisGlobais through ref, and 0 counts as "not set". For
			// example, a global value of 3 returns 3 without touching the table, while 0 falls
			// through to the cursor.
			new GeneXus.Programs.pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
			if ( ! ( 0 == AV10VariaveisGlobais.gxTpr_Tipodorravia ) )
			{
				AV11TipoDorraVia = AV10VariaveisGlobais.gxTpr_Tipodorravia;
			}
			else
			{
				/* Using cursor P017L2 */
				pr_default.execute(0);
				// Status 101 means no row. If GALRORIO is empty, the result stays 0.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// These arrays are the buffers that getResults fills for cursor 0, in the
					// order short, null flag, long. Only element 0 is read because the query
					// returns at most one row.
					A1763ParTipoDorraVia = P017L2_A1763ParTipoDorraVia[0];
					n1763ParTipoDorraVia = P017L2_n1763ParTipoDorraVia[0];
					A224ParCodigo = P017L2_A224ParCodigo[0];
					AV11TipoDorraVia = A1763ParTipoDorraVia;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// The cursor is closed before cleanup, so the provider holds no open result set
				// when connections may be closed.
				pr_default.close(0);
			}
			// cleanup runs inside ExecutePrivate, so execute copies AV11TipoDorraVia out only
			// after the connections are closed (when IsMain) and ExitApp has run.
			cleanup();
		}

		public override void cleanup()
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
			AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
			P017L2_A1763ParTipoDorraVia = new short[1] ;
			P017L2_n1763ParTipoDorraVia = new bool[] {false} ;
			P017L2_A224ParCodigo = new long[1] ;
			// The Object[][] registers one buffer set per cursor. Its element order must match the
			// buf indexes written in pnuc547__default.getResults.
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

		/// <summary>
		/// Static, so the cursor definitions are built once by the first helper instance and shared
		/// by all later instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmP017L2;
				 prmP017L2 = new Object[] {
				};
				// TOP 1 with ORDER BY ParCodigo picks the row with the lowest ParCodigo, and WITH
				// (NOLOCK) reads without taking shared locks. The query takes no parameters, so
				// prmP017L2 is empty.
				def= new CursorDef[] {
					new CursorDef("P017L2", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017L2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 gives the value and its null flag (buf[0], buf[1]), and column 2
					// gives ParCodigo (buf[2]). Other cursor numbers leave the buffers untouched.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						return;
			}
		}
	}

}
