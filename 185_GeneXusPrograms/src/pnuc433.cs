/*
 * Counts one activation in the TNUC035QtdLic row keyed by SocSequencial, SocLicTipoDorraVia,
 * SocLicAno and SolLicMes, and returns that row's SocLicSequencial. ExecutePrivate reads the row
 * through cursor 0 with an update lock. If the row is found, it increments the activations,
 * recomputes the total and updates through cursor 1. If not, it takes a new sequence number from
 * pnuc019 and inserts through cursor 3. pnuc433__default defines the SQL and the parameters, and
 * getResults fills the one-element arrays registered in initialize. cleanup, reached after the
 * try/catch, commits the default data store.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	public class pnuc433 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context and loads the data stores before
		/// looking up the three named ones. IsMain lets cleanup close the connections.
		/// </summary>
		public pnuc433( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so the caller's connections stay open after cleanup.
		/// </summary>
		public pnuc433( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// SocSequencial, type, year and month together form the lookup key. aP4 receives the
		/// existing or newly created SocLicSequencial, or 0 if an exception occurs before either
		/// value is assigned.
		/// </summary>
		public void execute( long aP0_SocSequencial ,
							 short aP1_SocLicTipoDorraVia ,
							 short aP2_SocLicAno ,
							 short aP3_SolLicMes ,
							 out long aP4_SocLicSequencial ,
							 out short aP5_ErrorCode ,
							 out string aP6_ErrorDsc )
		{
			this.AV9SocSequencial = aP0_SocSequencial;
			this.AV10SocLicTipoDorraVia = aP1_SocLicTipoDorraVia;
			this.AV11SocLicAno = aP2_SocLicAno;
			this.AV12SolLicMes = aP3_SolLicMes;
			this.AV13SocLicSequencial = 0 ;
			this.AV14ErrorCode = 0 ;
			this.AV15ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP4_SocLicSequencial=this.AV13SocLicSequencial;
			aP5_ErrorCode=this.AV14ErrorCode;
			aP6_ErrorDsc=this.AV15ErrorDsc;
		}

		public string executeUdp( long aP0_SocSequencial ,
								   short aP1_SocLicTipoDorraVia ,
								   short aP2_SocLicAno ,
								   short aP3_SolLicMes ,
								   out long aP4_SocLicSequencial ,
								   out short aP5_ErrorCode )
		{
			execute(aP0_SocSequencial, aP1_SocLicTipoDorraVia, aP2_SocLicAno, aP3_SolLicMes, out aP4_SocLicSequencial, out aP5_ErrorCode, out aP6_ErrorDsc);
			return AV15ErrorDsc ;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly.
		/// Inputs and outputs are copied the same way.
		/// </summary>
		public void executeSubmit( long aP0_SocSequencial ,
								   short aP1_SocLicTipoDorraVia ,
								   short aP2_SocLicAno ,
								   short aP3_SolLicMes ,
								   out long aP4_SocLicSequencial ,
								   out short aP5_ErrorCode ,
								   out string aP6_ErrorDsc )
		{
			this.AV9SocSequencial = aP0_SocSequencial;
			this.AV10SocLicTipoDorraVia = aP1_SocLicTipoDorraVia;
			this.AV11SocLicAno = aP2_SocLicAno;
			this.AV12SolLicMes = aP3_SolLicMes;
			this.AV13SocLicSequencial = 0 ;
			this.AV14ErrorCode = 0 ;
			this.AV15ErrorDsc = "" ;
			SubmitImpl();
			aP4_SocLicSequencial=this.AV13SocLicSequencial;
			aP5_ErrorCode=this.AV14ErrorCode;
			aP6_ErrorDsc=this.AV15ErrorDsc;
		}

		/// <summary>
		/// The read, update, sequence fetch and insert all run inside one try, so any failure
		/// becomes the 101 output instead of being thrown.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			try
			{
				AV14ErrorCode = 0;
				AV15ErrorDsc = "";
				AV8EncontrouRegistro = false;
				/* Using cursor P010T2 */
				pr_default.execute(0, new Object[] {AV9SocSequencial, AV10SocLicTipoDorraVia, AV11SocLicAno, AV12SolLicMes});
				// Status 101 means no row was read, so when no row matches, the loop body never
				// runs.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// The one-element buffers hold the row that getResults just read, and index 0
					// is their only slot.
					A1810SolLicMes = P010T2_A1810SolLicMes[0];
					A1809SocLicAno = P010T2_A1809SocLicAno[0];
					A1807SocLicTipoDorraVia = P010T2_A1807SocLicTipoDorraVia[0];
					A1574SocSequencial = P010T2_A1574SocSequencial[0];
					A1829SocLicSequencial = P010T2_A1829SocLicSequencial[0];
					A1811SocLicCantActivacion = P010T2_A1811SocLicCantActivacion[0];
					n1811SocLicCantActivacion = P010T2_n1811SocLicCantActivacion[0];
					A1812SocLicCantInactivacion = P010T2_A1812SocLicCantInactivacion[0];
					n1812SocLicCantInactivacion = P010T2_n1812SocLicCantInactivacion[0];
					A1813SocLicCantTotal = P010T2_A1813SocLicCantTotal[0];
					n1813SocLicCantTotal = P010T2_n1813SocLicCantTotal[0];
					AV13SocLicSequencial = A1829SocLicSequencial;
					// Example: a row with 5 activations and 2 inactivations becomes 6 activations
					// and a total of 6 - 2 = 4. Clearing the n flags makes cursor 1 write these
					// numbers rather than NULL, because each flag is passed just before its value.
					A1811SocLicCantActivacion = (long)(A1811SocLicCantActivacion+1);
					n1811SocLicCantActivacion = false;
					A1813SocLicCantTotal = (long)(A1811SocLicCantActivacion-A1812SocLicCantInactivacion);
					n1813SocLicCantTotal = false;
					AV8EncontrouRegistro = true;
					/* Using cursor P010T3 */
					pr_default.execute(1, new Object[] {n1811SocLicCantActivacion, A1811SocLicCantActivacion, n1813SocLicCantTotal, A1813SocLicCantTotal, A1829SocLicSequencial});
					// The update is keyed only by SocLicSequencial, not by the four lookup
					// columns.
					pr_default.close(1);
					// Marks TNUC035QtdLic as changed in the smart cache, so cached queries on it
					// are treated as stale.
					pr_default.SmartCacheProvider.SetUpdated("TNUC035QtdLic") ;
					// The break limits the loop to one row. The query already returns at most one
					// row through TOP 1.
					break;
				}
				pr_default.close(0);
				if ( ! AV8EncontrouRegistro )
				{
					GXt_int1 = AV13SocLicSequencial;
					// pnuc019 is given the table name and returns the new SocLicSequencial through
					// GXt_int1.
					new pnuc019(context ).execute(  "TNUC035QtdLic", out  GXt_int1) ;
					AV13SocLicSequencial = GXt_int1;
					A1829SocLicSequencial = AV13SocLicSequencial;
					A1574SocSequencial = AV9SocSequencial;
					A1807SocLicTipoDorraVia = AV10SocLicTipoDorraVia;
					A1809SocLicAno = AV11SocLicAno;
					A1810SolLicMes = AV12SolLicMes;
					// A new row starts at 1 activation, 0 inactivations and a total of 1. These
					// are the same figures the update path gives a row whose counters were 0 and
					// 0.
					A1811SocLicCantActivacion = 1;
					n1811SocLicCantActivacion = false;
					A1812SocLicCantInactivacion = 0;
					n1812SocLicCantInactivacion = false;
					A1813SocLicCantTotal = 1;
					// These values feed the insert in prmP010T5 order, with each nullable column's
					// n flag sent just before its value, so all three counters are written as
					// numbers.
					n1813SocLicCantTotal = false;
					/* Using cursor P010T5 */
					pr_default.execute(3, new Object[] {A1829SocLicSequencial, A1574SocSequencial, A1807SocLicTipoDorraVia, A1809SocLicAno, A1810SolLicMes, n1811SocLicCantActivacion, A1811SocLicCantActivacion, n1812SocLicCantInactivacion, A1812SocLicCantInactivacion, n1813SocLicCantTotal, A1813SocLicCantTotal});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("TNUC035QtdLic") ;
					// A status of 1 on the insert cursor sets context.Gx_err and the GXM_noupdate
					// message. This outcome is recorded only there: aP5 and aP6 stay 0 and empty.
					if ( (pr_default.getStatus(3) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			catch ( Exception e )
			{
				// Every exception from the read, update, sequence fetch or insert ends here. The
				// result is code 101, the pcfe025 text for that code, and the exception's full
				// ToString in brackets.
				AV14ErrorCode = 101;
				GXt_char2 = AV15ErrorDsc;
				new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char2) ;
				AV15ErrorDsc = GXt_char2;
				AV16AuxErrorDsc = e.ToString();
				AV15ErrorDsc = AV15ErrorDsc + " [" + AV16AuxErrorDsc + "]";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the default data store and makes the update or insert permanent. It also
			// runs after the catch, so a change made before an exception is committed as well.
			context.CommitDataStores( "pnuc433", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV15ErrorDsc = "" ;
			// One-element result buffers for cursor 0. They must be allocated before the provider
			// below is built, because the provider receives these array references.
			P010T2_A1810SolLicMes = new short[1] ;
			P010T2_A1809SocLicAno = new short[1] ;
			P010T2_A1807SocLicTipoDorraVia = new short[1] ;
			P010T2_A1574SocSequencial = new long[1] ;
			P010T2_A1829SocLicSequencial = new long[1] ;
			P010T2_A1811SocLicCantActivacion = new long[1] ;
			P010T2_n1811SocLicCantActivacion = new bool[] {false} ;
			P010T2_A1812SocLicCantInactivacion = new long[1] ;
			P010T2_n1812SocLicCantInactivacion = new bool[] {false} ;
			P010T2_A1813SocLicCantTotal = new long[1] ;
			P010T2_n1813SocLicCantTotal = new bool[] {false} ;
			Gx_emsg = "" ;
			GXt_char2 = "" ;
			AV16AuxErrorDsc = "" ;
			// The provider gets one buffer array per cursor, in getCursors order. Only cursor 0
			// returns rows, so the other arrays are empty. The order of the buffers in the first
			// array must match the buf indexes used in getResults.
			pr_default = new DataStoreProvider(context, new pnuc433__default(),
				new Object[][] {
					new Object[] {
					P010T2_A1810SolLicMes, P010T2_A1809SocLicAno, P010T2_A1807SocLicTipoDorraVia, P010T2_A1574SocSequencial, P010T2_A1829SocLicSequencial, P010T2_A1811SocLicCantActivacion, P010T2_n1811SocLicCantActivacion, P010T2_A1812SocLicCantInactivacion, P010T2_n1812SocLicCantInactivacion, P010T2_A1813SocLicCantTotal,
					P010T2_n1813SocLicCantTotal
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV10SocLicTipoDorraVia ;
		private short AV11SocLicAno ;
		private short AV12SolLicMes ;
		private short AV14ErrorCode ;
		private short A1810SolLicMes ;
		private short A1809SocLicAno ;
		private short A1807SocLicTipoDorraVia ;
		private int GX_INS229 ;
		private long AV9SocSequencial ;
		private long AV13SocLicSequencial ;
		private long A1574SocSequencial ;
		private long A1829SocLicSequencial ;
		private long A1811SocLicCantActivacion ;
		private long A1812SocLicCantInactivacion ;
		private long A1813SocLicCantTotal ;
		private long GXt_int1 ;
		private string Gx_emsg ;
		private string GXt_char2 ;
		private bool AV8EncontrouRegistro ;
		private bool n1811SocLicCantActivacion ;
		private bool n1812SocLicCantInactivacion ;
		private bool n1813SocLicCantTotal ;
		private string AV15ErrorDsc ;
		private string AV16AuxErrorDsc ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P010T2_A1810SolLicMes ;
		private short[] P010T2_A1809SocLicAno ;
		private short[] P010T2_A1807SocLicTipoDorraVia ;
		private long[] P010T2_A1574SocSequencial ;
		private long[] P010T2_A1829SocLicSequencial ;
		private long[] P010T2_A1811SocLicCantActivacion ;
		private bool[] P010T2_n1811SocLicCantActivacion ;
		private long[] P010T2_A1812SocLicCantInactivacion ;
		private bool[] P010T2_n1812SocLicCantInactivacion ;
		private long[] P010T2_A1813SocLicCantTotal ;
		private bool[] P010T2_n1813SocLicCantTotal ;
		private long aP4_SocLicSequencial ;
		private short aP5_ErrorCode ;
		private string aP6_ErrorDsc ;
	}

	/// <summary>
	/// Supplies the SQL, the parameter definitions and the result mapping that pr_default uses. The
	/// cursor numbers passed to execute index into getCursors.
	/// </summary>
	public class pnuc433__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The index order is the contract with pnuc433: 0 is the locked select, 1 and 2 are
		/// updates, and 3 is the insert.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance;
		/// cursorDefinitions fills it on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Parameters are positional and must follow the order of the values passed to
				// execute(0): SocSequencial as a 10-digit decimal, then type, year and month as
				// Int16.
				Object[] prmP010T2;
				 prmP010T2 = new Object[] {
				new ParDef("@AV9SocSequencial",GXType.Decimal,10,0) ,
				new ParDef("@AV10SocLicTipoDorraVia",GXType.Int16,1,0) ,
				new ParDef("@AV11SocLicAno",GXType.Int16,4,0) ,
				new ParDef("@AV12SolLicMes",GXType.Int16,2,0)
				};
				Object[] prmP010T3;
				 prmP010T3 = new Object[] {
				new ParDef("@SocLicCantActivacion",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@SocLicCantTotal",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@SocLicSequencial",GXType.Decimal,18,0)
				};
				Object[] prmP010T4;
				 prmP010T4 = new Object[] {
				new ParDef("@SocLicCantActivacion",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@SocLicCantTotal",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@SocLicSequencial",GXType.Decimal,18,0)
				};
				// Eight columns in the insert's column order. The caller supplies eleven values
				// because each of the three nullable columns is preceded by its n flag.
				Object[] prmP010T5;
				 prmP010T5 = new Object[] {
				new ParDef("@SocLicSequencial",GXType.Decimal,18,0) ,
				new ParDef("@SocSequencial",GXType.Decimal,10,0) ,
				new ParDef("@SocLicTipoDorraVia",GXType.Int16,1,0) ,
				new ParDef("@SocLicAno",GXType.Int16,4,0) ,
				new ParDef("@SolLicMes",GXType.Int16,2,0) ,
				new ParDef("@SocLicCantActivacion",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@SocLicCantInactivacion",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@SocLicCantTotal",GXType.Decimal,18,0){Nullable=true}
				};
				// P010T2 takes TOP 1 with UPDLOCK. On SQL Server, when the row exists, a second
				// caller for the same key waits until this transaction ends, so concurrent
				// increments are not lost.
				def= new CursorDef[] {
					new CursorDef("P010T2", "SELECT TOP 1 [SolLicMes], [SocLicAno], [SocLicTipoDorraVia], [SocSequencial], [SocLicSequencial], [SocLicCantActivacion], [SocLicCantInactivacion], [SocLicCantTotal] FROM [TNUC035QtdLic] WITH (UPDLOCK) WHERE [SocSequencial] = @AV9SocSequencial and [SocLicTipoDorraVia] = @AV10SocLicTipoDorraVia and [SocLicAno] = @AV11SocLicAno and [SolLicMes] = @AV12SolLicMes ORDER BY [SocSequencial], [SocLicTipoDorraVia], [SocLicAno], [SolLicMes] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP010T2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P010T3", "UPDATE [TNUC035QtdLic] SET [SocLicCantActivacion]=@SocLicCantActivacion, [SocLicCantTotal]=@SocLicCantTotal  WHERE [SocLicSequencial] = @SocLicSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010T3)
					,new CursorDef("P010T4", "UPDATE [TNUC035QtdLic] SET [SocLicCantActivacion]=@SocLicCantActivacion, [SocLicCantTotal]=@SocLicCantTotal  WHERE [SocLicSequencial] = @SocLicSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010T4)
					,new CursorDef("P010T5", "INSERT INTO [TNUC035QtdLic]([SocLicSequencial], [SocSequencial], [SocLicTipoDorraVia], [SocLicAno], [SolLicMes], [SocLicCantActivacion], [SocLicCantInactivacion], [SocLicCantTotal]) VALUES(@SocLicSequencial, @SocSequencial, @SocLicTipoDorraVia, @SocLicAno, @SolLicMes, @SocLicCantActivacion, @SocLicCantInactivacion, @SocLicCantTotal)", GxErrorMask.GX_NOMASK,prmP010T5)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 8 follow the SELECT list. wasNull is read right after each
					// nullable column's getLong, which fills buf[6], buf[8] and buf[10].
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((long[]) buf[5])[0] = rslt.getLong(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((long[]) buf[7])[0] = rslt.getLong(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((long[]) buf[9])[0] = rslt.getLong(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					break;
			}
		}

		public pnuc433__default() : base()
		{
		}
	}

}
