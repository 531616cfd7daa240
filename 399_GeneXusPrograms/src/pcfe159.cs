/*
 * Counts the rows of table TCFE001 that belong to one company, narrowing the count by optional
 * filters: an inclusion date range, type, series, status, origin, and lists of numbers and
 * reference numbers. The execute entry points copy their arguments into fields. ExecutePrivate
 * then passes those values to the data store provider as dynamic constraints and runs cursor 0.
 * The SQL for that cursor is assembled at run time by pcfe159__default.conditional_P019D2, which
 * leaves out any filter still at its empty value. The single COUNT(*) result goes through a
 * one-element buffer and comes back through the out parameter or executeUdp's return value.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose AV-prefixed fields hold the caller's arguments and result, while the
	/// A-prefixed fields are column placeholders handed to dynParam alongside them.
	/// </summary>
	public class pcfe159 : GXProcedure {
		/// <summary>
		/// Standalone construction creates its own context and sets IsMain, so cleanup also closes
		/// the database connections.
		/// </summary>
		public pcfe159( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		/// <summary>
		/// Used when another program shares its context; IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pcfe159( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the result
		/// buffer that the query fills.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
                             DateTime aP1_CFEDatInclusaoInicial ,
                             DateTime aP2_CFEDatInclusaoFinal ,
                             short aP3_CFETipo ,
                             string aP4_CFESerie ,
                             short aP5_CFEStatus ,
                             short aP6_CFEOrigem ,
                             GxSimpleCollection<int> aP7_ListCFENumero ,
                             GxSimpleCollection<long> aP8_ListCFENumReferencia ,
                             out long aP9_count )
		{
			this.AV16EmpCodigo = aP0_EmpCodigo;
			this.AV15CFEDatInclusaoInicial = aP1_CFEDatInclusaoInicial;
			this.AV14CFEDatInclusaoFinal = aP2_CFEDatInclusaoFinal;
			this.AV13CFETipo = aP3_CFETipo;
			this.AV12CFESerie = aP4_CFESerie;
			this.AV11CFEStatus = aP5_CFEStatus;
			this.AV10CFEOrigem = aP6_CFEOrigem;
			this.AV9ListCFENumero = aP7_ListCFENumero;
			this.AV8ListCFENumReferencia = aP8_ListCFENumReferencia;
			this.AV17count = 0 ;
			initialize();
			ExecutePrivate();
			aP9_count=this.AV17count;
		}

		/// <summary>
		/// Passes the aP9_count field as the out argument, so the field ends up holding the same
		/// value that is returned here.
		/// </summary>
		public long executeUdp( long aP0_EmpCodigo ,
                                DateTime aP1_CFEDatInclusaoInicial ,
                                DateTime aP2_CFEDatInclusaoFinal ,
                                short aP3_CFETipo ,
                                string aP4_CFESerie ,
                                short aP5_CFEStatus ,
                                short aP6_CFEOrigem ,
                                GxSimpleCollection<int> aP7_ListCFENumero ,
                                GxSimpleCollection<long> aP8_ListCFENumReferencia )
		{
			execute(aP0_EmpCodigo, aP1_CFEDatInclusaoInicial, aP2_CFEDatInclusaoFinal, aP3_CFETipo, aP4_CFESerie, aP5_CFEStatus, aP6_CFEOrigem, aP7_ListCFENumero, aP8_ListCFENumReferencia, out aP9_count);
			return AV17count ;
		}

		/// <summary>
		/// Sets the same fields as execute but hands control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly; aP9_count gets whatever AV17count holds when
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
                                   DateTime aP1_CFEDatInclusaoInicial ,
                                   DateTime aP2_CFEDatInclusaoFinal ,
                                   short aP3_CFETipo ,
                                   string aP4_CFESerie ,
                                   short aP5_CFEStatus ,
                                   short aP6_CFEOrigem ,
                                   GxSimpleCollection<int> aP7_ListCFENumero ,
                                   GxSimpleCollection<long> aP8_ListCFENumReferencia ,
                                   out long aP9_count )
		{
			this.AV16EmpCodigo = aP0_EmpCodigo;
			this.AV15CFEDatInclusaoInicial = aP1_CFEDatInclusaoInicial;
			this.AV14CFEDatInclusaoFinal = aP2_CFEDatInclusaoFinal;
			this.AV13CFETipo = aP3_CFETipo;
			this.AV12CFESerie = aP4_CFESerie;
			this.AV11CFEStatus = aP5_CFEStatus;
			this.AV10CFEOrigem = aP6_CFEOrigem;
			this.AV9ListCFENumero = aP7_ListCFENumero;
			this.AV8ListCFENumReferencia = aP8_ListCFENumReferencia;
			this.AV17count = 0 ;
			SubmitImpl();
			aP9_count=this.AV17count;
		}

		protected override void ExecutePrivate( )
		{
			AV17count = 0 ;
			// The order of this object array must match the index casts in getDynamicStatement;
			// for example, entries 10 and 11 are the list counts that decide whether the IN
			// conditions are added to the SQL.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     A28CFENumero ,
			                                     AV9ListCFENumero ,
			                                     A499CFENumReferencia ,
			                                     AV8ListCFENumReferencia ,
			                                     AV15CFEDatInclusaoInicial ,
			                                     AV14CFEDatInclusaoFinal ,
			                                     AV13CFETipo ,
			                                     AV12CFESerie ,
			                                     AV11CFEStatus ,
			                                     AV10CFEOrigem ,
			                                     AV9ListCFENumero.Count ,
			                                     AV8ListCFENumReferencia.Count ,
			                                     A1927CFEDatInclusao ,
			                                     A26CFEtipo ,
			                                     A27CFESerie ,
			                                     A29CFEStatus ,
			                                     A812CFEOrigem ,
			                                     AV16EmpCodigo } ,
			                                     new int[]{
			                                     3, 4, 8, 8, 2, 2, 2, 3, 3, 8, 2, 2, 2, 4
			                                     }
			});
			/* Using cursor P019D2 */
			pr_default.execute(0, new Object[] {AV16EmpCodigo, AV15CFEDatInclusaoInicial, AV14CFEDatInclusaoFinal, AV13CFETipo, AV12CFESerie, AV11CFEStatus, AV10CFEOrigem});
			// COUNT(*) yields exactly one row, which getResults stores at index 0 of the buffer
			// registered in initialize.
			cV17count = P019D2_AV17count[0] ;
			pr_default.close(0);
			// AV17count was zeroed just above, so the sum equals the query's count: 0 + 42 gives
			// 42.
			AV17count = (long)(AV17count+cV17count);
			// Runs on the normal path after the query, closing the cursor and, for a standalone
			// run, the connections.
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

		/// <summary>
		/// Registers P019D2_AV17count as cursor 0's result buffer, so getResults writes into the
		/// same array that ExecutePrivate reads.
		/// </summary>
		public override void initialize( )
		{
			A1927CFEDatInclusao = (DateTime)(DateTime.MinValue);
			A27CFESerie = "";
			P019D2_AV17count = new long[1] ;
			pr_default = new DataStoreProvider(context, new pcfe159__default(),
				new Object[][] {
					new Object[] {
					P019D2_AV17count
					}
				}
			);
		}

		private short AV13CFETipo ;
		private short AV11CFEStatus ;
		private short AV10CFEOrigem ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short A812CFEOrigem ;
		private int AV9ListCFENumero_Count ;
		private int AV8ListCFENumReferencia_Count ;
		private int A28CFENumero ;
		private long AV16EmpCodigo ;
		private long AV17count ;
		private long A499CFENumReferencia ;
		private long cV17count ;
		private DateTime AV15CFEDatInclusaoInicial ;
		private DateTime AV14CFEDatInclusaoFinal ;
		private DateTime A1927CFEDatInclusao ;
		private string AV12CFESerie ;
		private string A27CFESerie ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GxSimpleCollection<int> AV9ListCFENumero ;
		private GxSimpleCollection<long> AV8ListCFENumReferencia ;
		private IDataStoreProvider pr_default ;
		private long[] P019D2_AV17count ;
		private long aP9_count ;
	}

	/// <summary>
	/// Supplies the cursor definition and the run-time SQL text for cursor 0 of pcfe159.
	/// </summary>
	public class pcfe159__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built once by the null check below and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 ParDef[] parDefP019D2;
				 // Seven parameters, in the same order as the values passed to pr_default.execute
				 // and the seven slots of GXv_int3.
				 parDefP019D2 = new ParDef[] {
				new ParDef("@AV16EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV15CFEDatInclusaoInicial",GXType.DateTime,10,8) ,
				new ParDef("@AV14CFEDatInclusaoFinal",GXType.DateTime,10,8) ,
				new ParDef("@AV13CFETipo",GXType.Int16,3,0) ,
				new ParDef("@AV12CFESerie",GXType.NChar,2,0) ,
				new ParDef("@AV11CFEStatus",GXType.Int16,2,0) ,
				new ParDef("@AV10CFEOrigem",GXType.Int16,1,0)
				};
				 // The statement text here is only the "scmdbuf" placeholder; this cursor is
				 // paired with dynParam, and its real text comes from conditional_P019D2.
				 def = new CursorDef[] {
					 new CursorDef("P019D2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, parDefP019D2, 1,GxCacheFrequency.OFF ,true,false )
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[])buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

		public override Object[] getDynamicStatement( int cursor ,
                                                      IGxContext context ,
                                                      Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// Each cast picks the entry at the same index in the array built by
						// ExecutePrivate's dynParam call, so both lists must stay in step.
						return conditional_P019D2(context, (int)dynConstraints[0], (GxSimpleCollection<int>)dynConstraints[1], (long)dynConstraints[2], (GxSimpleCollection<long>)dynConstraints[3], (DateTime)dynConstraints[4], (DateTime)dynConstraints[5], (short)dynConstraints[6], (string)dynConstraints[7], (short)dynConstraints[8], (short)dynConstraints[9], (int)dynConstraints[10], (int)dynConstraints[11], (DateTime)dynConstraints[12], (short)dynConstraints[13], (string)dynConstraints[14], (short)dynConstraints[15], (short)dynConstraints[16], (long)dynConstraints[17]);
			}
			// Cursor numbers other than 0 fall back to the base helper.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Builds the SELECT text and a flag array telling which of the seven parameters have no
		/// condition in that text.
		/// </summary>
		protected Object[] conditional_P019D2(IGxContext context, int A28CFENumero ,
                                              GxSimpleCollection<int> AV9ListCFENumero ,
                                              long A499CFENumReferencia ,
                                              GxSimpleCollection<long> AV8ListCFENumReferencia ,
                                              DateTime AV15CFEDatInclusaoInicial ,
                                              DateTime AV14CFEDatInclusaoFinal ,
                                              short AV13CFETipo ,
                                              string AV12CFESerie ,
                                              short AV11CFEStatus ,
                                              short AV10CFEOrigem ,
                                              int AV9ListCFENumero_Count ,
                                              int AV8ListCFENumReferencia_Count ,
                                              DateTime A1927CFEDatInclusao ,
                                              short A26CFEtipo ,
                                              string A27CFESerie ,
                                              short A29CFEStatus ,
                                              short A812CFEOrigem ,
                                              long AV16EmpCodigo )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			short[] GXv_int3;
			// One slot per parameter in parDefP019D2; a 1 marks a parameter whose condition was
			// left out. Slot 0, the company code, is never flagged because its condition is always
			// present.
			GXv_int3 = new short [7] ;
			Object[] GXv_Object4;
			GXv_Object4 = new Object [2] ;
			// The SQL Server NOLOCK hint reads the table without taking shared locks.
			scmdbuf = "SELECT COUNT(*) FROM [TCFE001] WITH (NOLOCK)";
			// The company condition is added unconditionally, so the count never spans companies.
			AddWhere(sWhereString, "([EmpCodigo] = @AV16EmpCodigo)");
			// DateTime.MinValue means no lower bound. For example, a start of MinValue with an end
			// date set adds only the <= condition and flags slot 1.
			if ( ! (DateTime.MinValue==AV15CFEDatInclusaoInicial) )
			{
				AddWhere(sWhereString, "([CFEDatInclusao] >= @AV15CFEDatInclusaoInicial)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( ! (DateTime.MinValue==AV14CFEDatInclusaoFinal) )
			{
				AddWhere(sWhereString, "([CFEDatInclusao] <= @AV14CFEDatInclusaoFinal)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			// Zero for type, and below for status and origin, means no filter on that column.
			if ( ! (0==AV13CFETipo) )
			{
				AddWhere(sWhereString, "([CFEtipo] = @AV13CFETipo)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			// Trailing spaces are trimmed first, so a series of "  " counts as blank and is not
			// filtered.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie)) )
			{
				AddWhere(sWhereString, "([CFESerie] = @AV12CFESerie)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			if ( ! (0==AV11CFEStatus) )
			{
				AddWhere(sWhereString, "([CFEStatus] = @AV11CFEStatus)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( ! (0==AV10CFEOrigem) )
			{
				AddWhere(sWhereString, "([CFEOrigem] = @AV10CFEOrigem)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			// ValueList writes the list values straight into the SQL text instead of binding them
			// as parameters, which is why they have no slot in GXv_int3. An empty list adds no
			// condition, so it does not restrict the count.
			if ( AV9ListCFENumero_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV9ListCFENumero, "[CFENumero] IN (", ")") + ")");
			}
			// Works the same way as the number list, but for reference numbers.
			if ( AV8ListCFENumReferencia_Count > 0 )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV8ListCFENumReferencia, "[CFENumReferencia] IN (", ")") + ")");
			}
			// sWhereString holds every condition combined by AddWhere, and it is appended after
			// the FROM clause.
			scmdbuf += sWhereString;
			GXv_Object4[0] = scmdbuf;
			// The caller receives a pair: the SQL text at index 0 and the omitted-parameter flags
			// at index 1.
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

	}

}
