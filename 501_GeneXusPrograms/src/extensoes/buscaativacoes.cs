/*
 * Collects the ExtEntChave values of ExtensionesActivaciones rows that belong to one ExtSeq and
 * one ExtEntInHouse flag, and can limit them to rows whose ExtEntEstado is 'A'. A caller uses
 * execute or executeUdp. execute stores the inputs, and initialize builds the row buffers and a
 * DataStoreProvider over buscaativacoes__default. ExecutePrivate then opens cursor 0, appends one
 * key per row and ends in cleanup. The SQL of cursor 0 is built on each call by conditional_P01JP2
 * from the constraint values that ExecutePrivate passes to dynParam, so both must list those
 * values in the same order.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using System.Web;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs.extensoes
{
	public class buscaativacoes : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates its own context and loads the data stores, so IsMain is
		/// true and cleanup closes the connections this instance opened.
		/// </summary>
		public buscaativacoes( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: it shares the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public buscaativacoes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The result collection is created before the query runs, so each call returns a fresh
		/// list. When no rows match, the out parameter is an empty collection, not null.
		/// </summary>
		public void execute( long aP0_ExtSeq ,
							 bool aP1_ExtEntInHouse ,
							 bool aP2_isSomenteAtivas ,
							 out GxSimpleCollection<string> aP3_ExtEntChaveCollection )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV9ExtEntInHouse = aP1_ExtEntInHouse;
			this.AV12isSomenteAtivas = aP2_isSomenteAtivas;
			this.AV10ExtEntChaveCollection = new GxSimpleCollection<string>() ;
			initialize();
			ExecutePrivate();
			aP3_ExtEntChaveCollection=this.AV10ExtEntChaveCollection;
		}

		/// <summary>
		/// Returns the same collection that execute writes to its out parameter; the private aP3
		/// field only receives that out value.
		/// </summary>
		public GxSimpleCollection<string> executeUdp( long aP0_ExtSeq ,
													   bool aP1_ExtEntInHouse ,
													   bool aP2_isSomenteAtivas )
		{
			execute(aP0_ExtSeq, aP1_ExtEntInHouse, aP2_isSomenteAtivas, out aP3_ExtEntChaveCollection);
			return AV10ExtEntChaveCollection ;
		}

		/// <summary>
		/// Takes the same inputs as execute, but leaves the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( long aP0_ExtSeq ,
								   bool aP1_ExtEntInHouse ,
								   bool aP2_isSomenteAtivas ,
								   out GxSimpleCollection<string> aP3_ExtEntChaveCollection )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV9ExtEntInHouse = aP1_ExtEntInHouse;
			this.AV12isSomenteAtivas = aP2_isSomenteAtivas;
			this.AV10ExtEntChaveCollection = new GxSimpleCollection<string>() ;
			SubmitImpl();
			aP3_ExtEntChaveCollection=this.AV10ExtEntChaveCollection;
		}

		protected override void ExecutePrivate( )
		{
			// The values follow the order in which conditional_P01JP2 casts them: index 0 is the
			// active-only flag and index 4 is the requested ExtSeq. Only ExtSeq and the in-house
			// flag are then bound as SQL parameters, because the state filter is written into the
			// SQL as a literal.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV12isSomenteAtivas ,
												 A2051ExtEntEstado ,
												 A2348ExtEntInHouse ,
												 AV9ExtEntInHouse ,
												 AV8ExtSeq ,
												 A2026ExtSeq } ,
												 new int[]{
												 10, 10, 10, 10, 4, 4
												 }
			});
			/* Using cursor P01JP2 */
			pr_default.execute(0, new Object[] {AV8ExtSeq, AV9ExtEntInHouse});
			// Each fetch fills the P01JP2 arrays through getResults, and the loop ends when the
			// cursor status becomes 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2051ExtEntEstado = P01JP2_A2051ExtEntEstado[0];
				A2348ExtEntInHouse = P01JP2_A2348ExtEntInHouse[0];
				// The n-flag records whether ExtEntInHouse was NULL in the row, which
				// A2348ExtEntInHouse alone cannot tell apart from false.
				n2348ExtEntInHouse = P01JP2_n2348ExtEntInHouse[0];
				A2026ExtSeq = P01JP2_A2026ExtSeq[0];
				A2050ExtEntChave = P01JP2_A2050ExtEntChave[0];
				// Keys are added in the order the cursor returns rows, which is sorted by ExtSeq.
				AV10ExtEntChaveCollection.Add(A2050ExtEntChave, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Runs at the end of ExecutePrivate. Only a standalone instance closes connections,
		/// because a nested one shares them with its caller.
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

		public override void initialize( )
		{
			// The one-element arrays are handed to the provider in the order getResults writes
			// buf[0] to buf[4], so adding or moving a column means changing both places.
			AV10ExtEntChaveCollection = new GxSimpleCollection<string>();
			A2051ExtEntEstado = "";
			P01JP2_A2051ExtEntEstado = new string[] {""} ;
			P01JP2_A2348ExtEntInHouse = new bool[] {false} ;
			P01JP2_n2348ExtEntInHouse = new bool[] {false} ;
			P01JP2_A2026ExtSeq = new long[1] ;
			P01JP2_A2050ExtEntChave = new string[] {""} ;
			A2050ExtEntChave = "";
			pr_default = new DataStoreProvider(context, new buscaativacoes__default(),
				new Object[][] {
					new Object[] {
					P01JP2_A2051ExtEntEstado, P01JP2_A2348ExtEntInHouse, P01JP2_n2348ExtEntInHouse, P01JP2_A2026ExtSeq, P01JP2_A2050ExtEntChave
					}
				}
			);
		}

		private long AV8ExtSeq ;
		private long A2026ExtSeq ;
		private string A2051ExtEntEstado ;
		private bool AV9ExtEntInHouse ;
		private bool AV12isSomenteAtivas ;
		private bool A2348ExtEntInHouse ;
		private bool n2348ExtEntInHouse ;
		private string A2050ExtEntChave ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GxSimpleCollection<string> AV10ExtEntChaveCollection ;
		private IDataStoreProvider pr_default ;
		private string[] P01JP2_A2051ExtEntEstado ;
		private bool[] P01JP2_A2348ExtEntInHouse ;
		private bool[] P01JP2_n2348ExtEntInHouse ;
		private long[] P01JP2_A2026ExtSeq ;
		private string[] P01JP2_A2050ExtEntChave ;
		private GxSimpleCollection<string> aP3_ExtEntChaveCollection ;
	}

	/// <summary>
	/// Supplies cursor 0 of buscaativacoes: its definition, its SELECT built per call, and the
	/// copying of result columns into the row buffers.
	/// </summary>
	public class buscaativacoes__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			Object[] constraintsChecked ;
			switch ( cursor )
			{
				case 0 :
					// The casts follow the dynParam order in ExecutePrivate. Any other cursor
					// number falls back to the base class.
					return conditional_P01JP2(context, (bool)dynConstraints[0] , (string)dynConstraints[1] , (bool)dynConstraints[2] , (bool)dynConstraints[3] , (long)dynConstraints[4] , (long)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
			   };
		}

		protected Object[] conditional_P01JP2(IGxContext context, bool AV12isSomenteAtivas, string A2051ExtEntEstado, bool A2348ExtEntInHouse, bool AV9ExtEntInHouse, long AV8ExtSeq, long A2026ExtSeq )
		{
			StringBuilder sWhereString = new StringBuilder();
			String sDynamicSql;
			String sSelectString;
			short[] GXv_int5;
			GXv_int5 = new short [2] ;
			Object[] GXv_Object6;
			GXv_Object6 = new Object [2] ;
			// NOLOCK reads without taking shared locks, so rows that other transactions have not
			// yet committed can be read.
			sSelectString = "SELECT [ExtEntEstado], [ExtEntInHouse], [ExtSeq], [ExtEntChave] FROM [ExtensionesActivaciones] WITH (NOLOCK)";
			AddWhere(sWhereString, "([ExtSeq] = @AV8ExtSeq)");
			AddWhere(sWhereString, "([ExtEntInHouse] = @AV9ExtEntInHouse)");
			if ( AV12isSomenteAtivas )
			{
				AddWhere(sWhereString, "([ExtEntEstado] = 'A')");
			}
			sDynamicSql = sSelectString + sWhereString;
			sDynamicSql = sDynamicSql + " ORDER BY [ExtSeq]"
			;
			GXv_Object6[0] = sDynamicSql;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			   def = new CursorDef[] {
					new CursorDef("P01JP2", "scmdbuf" , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8ExtSeq",GXType.Decimal,10,0) ,new ParDef("@AV9ExtEntInHouse",GXType.Boolean,4,0) } , 100, GxCacheFrequency.OFF , false,false )
			 };
		}

		private static CursorDef[] def;

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read as a one-character string, and column 2 is read both as a bool
				// and as its NULL flag. This makes buffer indexes 0 to 4 line up with the arrays
				// registered in initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
