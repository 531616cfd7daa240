/*
 * Returns one page of solution rows as a collection of SdtSDTSoluciones_item. Each row is joined
 * with its partner link table and can be filtered by an optional name fragment, product code,
 * software code and partner number. execute stores the caller's filters and page settings in
 * fields. ExecutePrivate turns the page into a row-number range and runs cursor 0, whose SQL the
 * dp_soluciones__default helper builds so that each empty or zero filter drops out of the WHERE
 * clause. getResults writes each row into one-element arrays, and ExecutePrivate copies those into
 * a new item per row.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class dp_soluciones : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores and sets IsMain, so cleanup also
		/// closes the connections this instance opened.
		/// </summary>
		public dp_soluciones( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Reuses the caller's context and clears IsMain, so cleanup leaves those shared
		/// connections open for the caller.
		/// </summary>
		public dp_soluciones( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs synchronously. It keeps the filters in fields and starts from an empty collection.
		/// It calls initialize before ExecutePrivate so the row buffers and the data store provider
		/// exist first, then hands back the filled collection. A zero or empty filter means no
		/// restriction on that column.
		/// </summary>
		public void execute( string aP0_SolNomSoftware ,
		                     decimal aP1_SolCodProduto ,
		                     short aP2_SolSolSoftware ,
		                     long aP3_SocSequencial ,
		                     short aP4_NumeroDaPagina ,
		                     short aP5_QtdRegistrosPorPagina ,
		                     out GXBaseCollection<SdtSDTSoluciones_item> aP6_Gxm2rootcol )
		{
			this.AV5SolNomSoftware = aP0_SolNomSoftware;
			this.AV6SolCodProduto = aP1_SolCodProduto;
			this.AV7SolSolSoftware = aP2_SolSolSoftware;
			this.AV8SocSequencial = aP3_SocSequencial;
			this.AV10NumeroDaPagina = aP4_NumeroDaPagina;
			this.AV9QtdRegistrosPorPagina = aP5_QtdRegistrosPorPagina;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTSoluciones_item>( context, "item", "") ;
			initialize();
			ExecutePrivate();
			aP6_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Returns the same collection execute fills; the aP6_Gxm2rootcol field only serves as the
		/// required out target.
		/// </summary>
		public GXBaseCollection<SdtSDTSoluciones_item> executeUdp( string aP0_SolNomSoftware ,
		                                                           decimal aP1_SolCodProduto ,
		                                                           short aP2_SolSolSoftware ,
		                                                           long aP3_SocSequencial ,
		                                                           short aP4_NumeroDaPagina ,
		                                                           short aP5_QtdRegistrosPorPagina )
		{
			execute(aP0_SolNomSoftware, aP1_SolCodProduto, aP2_SolSolSoftware, aP3_SocSequencial, aP4_NumeroDaPagina, aP5_QtdRegistrosPorPagina, out aP6_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Stores the same inputs as execute but runs through SubmitImpl and does not call
		/// initialize itself; the out value is whatever Gxm2rootcol holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_SolNomSoftware ,
		                           decimal aP1_SolCodProduto ,
		                           short aP2_SolSolSoftware ,
		                           long aP3_SocSequencial ,
		                           short aP4_NumeroDaPagina ,
		                           short aP5_QtdRegistrosPorPagina ,
		                           out GXBaseCollection<SdtSDTSoluciones_item> aP6_Gxm2rootcol )
		{
			this.AV5SolNomSoftware = aP0_SolNomSoftware;
			this.AV6SolCodProduto = aP1_SolCodProduto;
			this.AV7SolSolSoftware = aP2_SolSolSoftware;
			this.AV8SocSequencial = aP3_SocSequencial;
			this.AV10NumeroDaPagina = aP4_NumeroDaPagina;
			this.AV9QtdRegistrosPorPagina = aP5_QtdRegistrosPorPagina;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTSoluciones_item>( context, "item", "") ;
			SubmitImpl();
			aP6_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// Gives a one-based row range for the page: page 3 with 10 per page yields From = 21
			// and To = 30. With 0 per page, To lands one below From, which the SQL treats as no
			// upper bound, so every row from From onward is returned.
			GXPagingFrom2 = (int)(((AV10NumeroDaPagina-1)*AV9QtdRegistrosPorPagina)+1);
			GXPagingTo2 = (int)(((AV10NumeroDaPagina-1)*AV9QtdRegistrosPorPagina)+AV9QtdRegistrosPorPagina);
			// Passes the four filter values and then the current row fields, in the order
			// getDynamicStatement casts them, so the SQL for cursor 0 is built for exactly the
			// filters that are set.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV5SolNomSoftware ,
			                                     AV6SolCodProduto ,
			                                     AV7SolSolSoftware ,
			                                     AV8SocSequencial ,
			                                     A2189SolNomSoftware ,
			                                     A2190SolCodProduto ,
			                                     A2191SolSolSoftware ,
			                                     A1574SocSequencial } ,
			                                     new int[]{
			                                     9, 2, 4, 9, 2, 4
			                                     }
			});
			// Trims trailing blanks and appends %; the SQL also lowers the value and wraps it in
			// %, so "Office " becomes "Office%" and matches any name containing "office" in any
			// case.
			lV5SolNomSoftware = StringUtil.Concat( StringUtil.RTrim( AV5SolNomSoftware), "%", "");
			// Sends eight values in the order of the cursor's ParDef list; the paging pair appears
			// twice because the statement names each of those parameters twice.
			pr_default.execute(0, new Object[] {lV5SolNomSoftware, AV6SolCodProduto, AV7SolSolSoftware, AV8SocSequencial, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
			// Each pass reads the row that getResults just wrote into the P002G2 buffers, adds a
			// new item to the result collection and fills it, then advances the cursor.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1574SocSequencial = P002G2_A1574SocSequencial[0];
				A2191SolSolSoftware = P002G2_A2191SolSolSoftware[0];
				A2190SolCodProduto = P002G2_A2190SolCodProduto[0];
				A2189SolNomSoftware = P002G2_A2189SolNomSoftware[0];
				A2192SolModulo = P002G2_A2192SolModulo[0];
				A2188SolSequencial = P002G2_A2188SolSequencial[0];
				A2191SolSolSoftware = P002G2_A2191SolSolSoftware[0];
				A2190SolCodProduto = P002G2_A2190SolCodProduto[0];
				A2189SolNomSoftware = P002G2_A2189SolNomSoftware[0];
				A2192SolModulo = P002G2_A2192SolModulo[0];
				Gxm1sdtsoluciones = new SdtSDTSoluciones_item(context);
				Gxm2rootcol.Add(Gxm1sdtsoluciones, 0);
				Gxm1sdtsoluciones.gxTpr_Solsequencial = A2188SolSequencial;
				Gxm1sdtsoluciones.gxTpr_Solnomsoftware = A2189SolNomSoftware;
				Gxm1sdtsoluciones.gxTpr_Solcodproduto = A2190SolCodProduto;
				Gxm1sdtsoluciones.gxTpr_Solsolsoftware = A2191SolSolSoftware;
				Gxm1sdtsoluciones.gxTpr_Solmodulo = A2192SolModulo;
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which may also close the connection and exit.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Closes cursors, and closes connections only when this instance created its own context,
		/// then exits; ExecutePrivate calls it at the end of each run.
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

		/// <summary>
		/// Must run before ExecutePrivate. Each buffer has a single slot because getResults writes
		/// one row at a time into index 0. The provider receives these arrays in the same order
		/// getResults fills buf.
		/// </summary>
		public override void initialize( )
		{
			lV5SolNomSoftware = "";
			A2189SolNomSoftware = "";
			P002G2_A1574SocSequencial = new long[1] ;
			P002G2_A2191SolSolSoftware = new short[1] ;
			P002G2_A2190SolCodProduto = new decimal[1] ;
			P002G2_A2189SolNomSoftware = new string[] {""} ;
			P002G2_A2192SolModulo = new string[] {""} ;
			P002G2_A2188SolSequencial = new long[1] ;
			A2192SolModulo = "";
			Gxm1sdtsoluciones = new SdtSDTSoluciones_item(context);
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.dp_soluciones__default(),
			   new Object[][] {
			       new Object[] {
			      P002G2_A1574SocSequencial, P002G2_A2191SolSolSoftware, P002G2_A2190SolCodProduto, P002G2_A2189SolNomSoftware, P002G2_A2192SolModulo, P002G2_A2188SolSequencial
			      }
			   }
			);
		}

		private short AV7SolSolSoftware ;
		private short AV10NumeroDaPagina ;
		private short AV9QtdRegistrosPorPagina ;
		private short A2191SolSolSoftware ;
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private long AV8SocSequencial ;
		private long A1574SocSequencial ;
		private long A2188SolSequencial ;
		private decimal AV6SolCodProduto ;
		private decimal A2190SolCodProduto ;
		private string AV5SolNomSoftware ;
		private string lV5SolNomSoftware ;
		private string A2189SolNomSoftware ;
		private string A2192SolModulo ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTSoluciones_item> Gxm2rootcol ;
		private IDataStoreProvider pr_default ;
		private long[] P002G2_A1574SocSequencial ;
		private short[] P002G2_A2191SolSolSoftware ;
		private decimal[] P002G2_A2190SolCodProduto ;
		private string[] P002G2_A2189SolNomSoftware ;
		private string[] P002G2_A2192SolModulo ;
		private long[] P002G2_A2188SolSequencial ;
		private SdtSDTSoluciones_item Gxm1sdtsoluciones ;
		private GXBaseCollection<SdtSDTSoluciones_item> aP6_Gxm2rootcol ;
	}

	/// <summary>
	/// Holds the SQL for cursor 0 and maps its result columns into the procedure's buffers.
	/// </summary>
	public class dp_soluciones__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once on the first getCursors call and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the SQL text for cursor 0 from whichever filters are set and returns it together
		/// with a flag array.
		/// </summary>
		protected Object[] conditional_P002G2(IGxContext context, string AV5SolNomSoftware ,
		                                      decimal AV6SolCodProduto ,
		                                      short AV7SolSolSoftware ,
		                                      long AV8SocSequencial ,
		                                      string A2189SolNomSoftware ,
		                                      decimal A2190SolCodProduto ,
		                                      short A2191SolSolSoftware ,
		                                      long A1574SocSequencial )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			// Holds one flag per parameter slot; each of the first four is set to 1 when its
			// filter is left out of the WHERE clause.
			short[] GXv_int1 = new short[8];
			Object[] GXv_Object2 = new Object[2];
			string sSelectString;
			string sFromString;
			string sOrderString;

			// The outer list returns NULL in place of SocSequencial, so DISTINCT merges rows that
			// differ only in partner number. The inner select still carries the real partner
			// number for filtering.
			sSelectString = " DISTINCT NULL AS [SocSequencial], [SolSolSoftware], [SolCodProduto], [SolNomSoftware], [SolModulo], [SolSequencial] FROM ( SELECT TOP(100) PERCENT T1.[SocSequencial], T2.[SolSolSoftware], T2.[SolCodProduto], T2.[SolNomSoftware], T2.[SolModulo], T1.[SolSequencial]";
			sFromString = " FROM ([TNUC048Socios] T1 WITH (NOLOCK) INNER JOIN [TNUC048] T2 WITH (NOLOCK) ON T2.[SolSequencial] = T1.[SolSequencial])";
			sOrderString = "";
			// An empty or all-blank name skips the name condition; likewise a zero product code,
			// software code or partner number skips its condition below.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SolNomSoftware)) )
			{
				AddWhere(sWhereString, "(LOWER(T2.[SolNomSoftware]) like '%' + RTRIM(LTRIM(LOWER(@lV5SolNomSoftware))) + '%')");
			}
			else
			{
				GXv_int1[0] = 1;
			}
			if ( ! (Convert.ToDecimal(0)==AV6SolCodProduto) )
			{
				AddWhere(sWhereString, "(T2.[SolCodProduto] = @AV6SolCodProduto)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! (0==AV7SolSolSoftware) )
			{
				AddWhere(sWhereString, "(T2.[SolSolSoftware] = @AV7SolSolSoftware)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! (0==AV8SocSequencial) )
			{
				AddWhere(sWhereString, "(T1.[SocSequencial] = @AV8SocSequencial)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Row numbering follows SolSequencial ascending, so pages are cut in that order.
			sOrderString += " ORDER BY T1.[SolSequencial]";
			// Numbers the distinct rows with ROW_NUMBER and keeps rows From through To. When To is
			// below From, the upper bound becomes the largest bigint, which is how a page size of
			// zero returns all remaining rows.
			scmdbuf = "SELECT * FROM (SELECT " + GXUtil.PagingSelect(sSelectString) + ", ROW_NUMBER() OVER (" + GXUtil.PagingSelect(sOrderString) + " ) AS GX_ROW_NUMBER FROM (SELECT " + sSelectString + sFromString + sWhereString + ") DistinctT) GX_ICTE) AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)) GX_CTE";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Only cursor 0 has dynamic SQL; its eight constraints are cast in the order
		/// ExecutePrivate's dynParam supplies them, and any other cursor goes to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			int itmp = cursor;
			switch ( itmp )
			{
				case 0 :
					return conditional_P002G2(context, (string)dynConstraints[0] , (decimal)dynConstraints[1] , (short)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] , (decimal)dynConstraints[5] , (short)dynConstraints[6] , (long)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cmd = new Cursor[1];
			cmd[0] = new ForEachCursor(def[0]);
			return cmd ;
		}

		/// <summary>
		/// The parameter list mirrors, in order, the eight values ExecutePrivate passes to execute.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002G2 ;
				prmP002G2 = new Object[] {
				new ParDef("@lV5SolNomSoftware",GXType.VarChar,150,0) ,
				new ParDef("@AV6SolCodProduto",GXType.Int64,20,0) ,
				new ParDef("@AV7SolSolSoftware",GXType.Int16,4,0) ,
				new ParDef("@AV8SocSequencial",GXType.Int64,10,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				} ;
				def= new CursorDef[] {
					new CursorDef("P002G2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT, false, this,prmP002G2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies result columns 1 to 6, in select-list order, into slots 0 to 5 of buf, which are
		/// the P002G2 arrays in the order initialize registered them.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((long[]) buf[5])[0] = rslt.getLong(6);
					return;
			}
		}

	}

}
