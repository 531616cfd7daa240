/*
 * Reads activation rows from ExtensionesActivaciones for one ExtSeq and in-house flag, and returns
 * their ExtEntChave values as a string collection. When isSomenteAtivas is set, it keeps only rows
 * whose ExtEntEstado is 'A'. The procedure class copies its inputs into fields, builds its
 * DataStoreProvider in initialize and runs cursor 0 in ExecutePrivate. The helper class
 * buscaativacoes__default supplies that cursor: it composes the SQL at run time from the
 * constraint values given to dynParam, and copies each fetched row into the procedure's
 * one-element buffer arrays. initialize must run before ExecutePrivate, because the provider and
 * the buffers are created there.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Text;
namespace GeneXus.Programs.extensoes {
	public class buscaativacoes : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it makes and loads its own context, so IsMain
		/// is true and cleanup closes the connections at the end.
		/// </summary>
		public buscaativacoes( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context and sets IsMain
		/// false, so cleanup leaves the caller's connections open.
		/// </summary>
		public buscaativacoes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the query synchronously. The out collection is the instance that ExecutePrivate
		/// filled, and it is empty when no row matches the filters.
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
		/// Function-style wrapper: the out value is written to the aP3 field, and the filled
		/// collection is returned directly.
		/// </summary>
		public GxSimpleCollection<string> executeUdp( long aP0_ExtSeq ,
                                                    bool aP1_ExtEntInHouse ,
                                                    bool aP2_isSomenteAtivas )
		{
			execute(aP0_ExtSeq, aP1_ExtEntInHouse, aP2_isSomenteAtivas, out aP3_ExtEntChaveCollection);
			return AV10ExtEntChaveCollection ;
		}

		/// <summary>
		/// Sets the same inputs as execute, but hands control to the base SubmitImpl instead of
		/// calling initialize and ExecutePrivate here.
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
			// The constraint values are packed in the order getDynamicStatement unpacks them. Of
			// these, only AV12isSomenteAtivas changes the WHERE text. Before the first read, the
			// A-fields still hold their initial empty, false or zero values.
			pr_default.dynParam(0, new Object[]{ new Object[]{AV12isSomenteAtivas, A2051ExtEntEstado, A2348ExtEntInHouse, AV9ExtEntInHouse, AV8ExtSeq, A2026ExtSeq} , new int[]{10, 10, 10, 10, 4, 4} });
			/* Using cursor P01JP2 */
			pr_default.execute(0, new Object[] {AV8ExtSeq, AV9ExtEntInHouse});
			// The loop ends when the status is 101, once no row is left. Each pass copies the
			// current row from the buffers and appends its key, with no check for repeated keys.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2051ExtEntEstado = P01JP2_A2051ExtEntEstado[0];
				A2348ExtEntInHouse = P01JP2_A2348ExtEntInHouse[0];
				n2348ExtEntInHouse = P01JP2_n2348ExtEntInHouse[0];
				A2026ExtSeq = P01JP2_A2026ExtSeq[0];
				A2050ExtEntChave = P01JP2_A2050ExtEntChave[0];
				AV10ExtEntChaveCollection.Add(A2050ExtEntChave, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// cleanup runs here, so the cursors are closed before execute hands the collection
			// back.
			cleanup();
		}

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
			// Replaces the collection created in execute, so each run starts with an empty
			// collection.
			AV10ExtEntChaveCollection = new GxSimpleCollection<string>();
			A2051ExtEntEstado = "";
			// Each one-element array is a fetch buffer. getResults writes the current row into
			// index 0, in the order the arrays are listed for the provider below.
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

	public class buscaativacoes__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds cursor 0's SQL, which always filters on ExtSeq and ExtEntInHouse. When
		/// AV12isSomenteAtivas is true, a third test ([ExtEntEstado] = 'A') is added. That test
		/// uses a literal, so the two bound parameters stay the same either way.
		/// </summary>
		protected Object[] conditional_P01JP2(IGxContext context, bool AV12isSomenteAtivas ,
                                            string A2051ExtEntEstado ,
                                            bool A2348ExtEntInHouse ,
                                            bool AV9ExtEntInHouse ,
                                            long AV8ExtSeq ,
                                            long A2026ExtSeq )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int1 = new short [2];
			Object[] GXv_Object2 = new Object [2] ;
			scmdbuf = "SELECT [ExtEntEstado], [ExtEntInHouse], [ExtSeq], [ExtEntChave] FROM [ExtensionesActivaciones] WITH (NOLOCK)";
			AddWhere(sWhereString, "([ExtSeq] = @AV8ExtSeq)");
			AddWhere(sWhereString, "([ExtEntInHouse] = @AV9ExtEntInHouse)");
			if ( AV12isSomenteAtivas )
			{
				AddWhere(sWhereString, "([ExtEntEstado] = 'A')");
			}
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY [ExtSeq]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Routes cursor 0 to conditional_P01JP2, unpacking dynConstraints in the order dynParam
		/// packed them. The casts throw if that order or those types change.
		/// </summary>
		public override  Object[] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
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

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first call and then shared by
			// every instance.
			if ( def == null )
			{
				 // The statement text for this cursor comes from getDynamicStatement. The two
				 // ParDefs bind in the order execute passes its values: ExtSeq first, then
				 // ExtEntInHouse.
				 def = new CursorDef[] {
					new CursorDef("P01JP2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8ExtSeq", GXType.Decimal, 10, 0) ,new ParDef("@AV9ExtEntInHouse", GXType.Boolean, 4, 0) }, 100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read as a one-character string. wasNull on column 2 fills the null
				// flag that sits beside ExtEntInHouse. Buffer positions match the array order in
				// initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					break;
			}
		}

	}

}
