/*
 * Builds the SQL for one page of company rows, one row per product: each row of TNUC007Produtos is
 * joined to its branch in TNUC007 and, through the branch's EmpRuc, to TNUC007RUT. getCursors
 * exposes a single cursor. getDynamicStatement gets that cursor's text from conditional_P001G2,
 * which adds WHERE clauses from the search flags and reports which parameters the text leaves out.
 * cursorDefinitions fills the static parameter list once, and its order is the order in which
 * values are bound. getResults then copies each fetched row into the caller's one-element buffers.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor helper of dp_busca_empresas_combo (564): one page of the companies of TNUC007Produtos
	/// with their branch (TNUC007) and company name (TNUC007RUT), filtered as its count,
	/// 400's dp_busca_empresas_combo_count__default, filters them; rows numbered over company and product.
	/// </summary>
	public class dp_busca_empresas_combo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// def is static and is built only on the first call, so every instance shares one
			// definition.
			cursorDefinitions( );
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Returns two elements: the statement text and an 11-entry flag array. The flags line up
		/// with the parameter list in cursorDefinitions, and an entry set to 1 marks a parameter
		/// that this text does not use.
		/// </summary>
		protected Object[] conditional_P001G2( IGxContext context ,
															 bool AV9isEmpCodigo ,
															 bool AV8isRuc ,
															 String AV5auxIn ,
															 bool AV11isRucLike ,
															 String A563EmpNomSucursal ,
															 String A2EmpNomComercial ,
															 String A810EmpRazSocial ,
															 String A156EmpRuc ,
															 long A1EmpCodigo ,
															 String AV10EmpChaveParceiro ,
															 String A508EmpChaveParceiro ,
															 short A1285EmpSucStatus )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int1 = new short[11];
			Object[] GXv_Object2 = new Object[2];
			// Each product row of a company gives its own result row, and ROW_NUMBER orders them
			// by EmpCodigo and then ProCodigo, so paging counts product rows: a company with three
			// products takes row numbers n, n+1 and n+2. All three tables are read WITH (NOLOCK),
			// so rows that other transactions have not yet committed can appear.
			scmdbuf = "SELECT * FROM (SELECT T1.[EmpCodigo], T2.[EmpRuc], T3.[EmpRazSocial], T2.[EmpNomComercial], T2.[EmpNomSucursal], T2.[EmpCodDGISucursal], T2.[EmpSucStatus], T1.[EmpAmbiente], T1.[ProCodigo], T1.[EmpChaveParceiro], ROW_NUMBER() OVER ( ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ) AS GX_ROW_NUMBER FROM (([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) INNER JOIN [TNUC007RUT] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc])";
			// This clause is always added, and it also drops rows whose EmpSucStatus is NULL,
			// because NULL <> 3 is not true in SQL.
			AddWhere(sWhereString, "(T2.[EmpSucStatus] <> 3)");
			// The name filter applies only in free-text mode: no code or tax-number search, and
			// text that is not blank once trailing spaces are removed. LOWER on both sides makes
			// it case-insensitive, and a hit in any one of the three names is enough.
			if ( ! AV9isEmpCodigo && ! AV8isRuc && ! String.IsNullOrEmpty(StringUtil.RTrim( AV5auxIn)) )
			{
				AddWhere(sWhereString, "(LOWER(T2.[EmpNomSucursal]) like '%' + LOWER(@lV5auxIn) + '%' or LOWER(T2.[EmpNomComercial]) like '%' + LOWER(@lV5auxIn) + '%' or LOWER(T3.[EmpRazSocial]) like '%' + LOWER(@lV5auxIn) + '%')");
			}
			else
			{
				// Flags entries 0-2, the three name-filter placeholders, as not used by this text.
				GXv_int1[0] = 1;
				GXv_int1[1] = 1;
				GXv_int1[2] = 1;
			}
			// A blank partner key adds no partner filter, so rows of every partner qualify;
			// otherwise EmpChaveParceiro must match exactly (entry 3).
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10EmpChaveParceiro)) )
			{
				AddWhere(sWhereString, "(T1.[EmpChaveParceiro] = @AV10EmpChaveParceiro)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// AV11isRucLike picks one of the two tax-number clauses: a substring match anywhere in
			// EmpRuc (entry 4) or an exact match on the trimmed text (entry 5); neither applies
			// unless AV8isRuc is set.
			if ( AV8isRuc && AV11isRucLike )
			{
				AddWhere(sWhereString, "(T2.[EmpRuc] like '%' + RTRIM(LTRIM(@lV5auxIn)) + '%')");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( AV8isRuc && ! AV11isRucLike )
			{
				AddWhere(sWhereString, "(T2.[EmpRuc] = RTRIM(LTRIM(@AV5auxIn)))");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// The trimmed text is converted to DECIMAL(28,14) on the server, so text that is not a
			// number makes the statement fail there. The flags do not exclude each other: with
			// AV9isEmpCodigo and AV8isRuc both true, the same text must match both EmpRuc and
			// EmpCodigo.
			if ( AV9isEmpCodigo )
			{
				AddWhere(sWhereString, "(T1.[EmpCodigo] = CONVERT( DECIMAL(28,14), RTRIM(LTRIM(@AV5auxIn))))");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// AND binds before OR, so when To is at least From the page is rows From..To, and when
			// To is below From it is every row from From onward. For example, From=21 and To=40
			// give rows 21-40, while From=21 and To=0 give row 21 to the end. Entries 7-10 are
			// never flagged, so all four bounds are always bound.
			scmdbuf = scmdbuf + ") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN @GXPagingFrom2 AND @GXPagingTo2 OR @GXPagingTo2b < @GXPagingFrom2b AND GX_ROW_NUMBER >= @GXPagingFrom2b ORDER BY GX_ROW_NUMBER";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
															IGxContext context ,
															Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// The twelve constraint values are cast by position, so callers must pass them
					// in exactly this order and with these types, or the cast throws; other cursor
					// numbers go to the base class.
					return conditional_P001G2(context, (bool)dynConstraints[0] , (bool)dynConstraints[1] , (String)dynConstraints[2] , (bool)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (long)dynConstraints[8] , (String)dynConstraints[9] , (String)dynConstraints[10] , (short)dynConstraints[11] );
				default :
					return base.getDynamicStatement(cursor, context, dynConstraints);
			}
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] def0;
				// There is one entry per placeholder occurrence, in statement order, which is why
				// @lV5auxIn appears four times and @AV5auxIn twice; the flag array from
				// conditional_P001G2 uses these same positions.
				def0 = new Object[]{
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@AV10EmpChaveParceiro",GXType.VarChar,40,0) ,
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@AV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@AV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
					new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
					new ParDef("GXPagingFrom2b",GXType.Int32,9,0) ,
					new ParDef("GXPagingTo2b",GXType.Int32,9,0)
				};
				def = new CursorDef[] {
					new CursorDef("P001G2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, def0,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
									 IFieldGetter rslt ,
									 Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in SELECT order. EmpRuc is read as a 12-character fixed string,
				// slot 6 records whether EmpCodDGISucursal was NULL, and GX_ROW_NUMBER is not
				// copied.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((String[]) buf[1])[0] = rslt.getString(2, 12);
					((String[]) buf[2])[0] = rslt.getVarchar(3);
					((String[]) buf[3])[0] = rslt.getVarchar(4);
					((String[]) buf[4])[0] = rslt.getVarchar(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((short[]) buf[7])[0] = rslt.getShort(7);
					((short[]) buf[8])[0] = rslt.getShort(8);
					((long[]) buf[9])[0] = rslt.getLong(9);
					((String[]) buf[10])[0] = rslt.getVarchar(10);
					return;
			}
		}

		private static CursorDef[] def;
	}

}
