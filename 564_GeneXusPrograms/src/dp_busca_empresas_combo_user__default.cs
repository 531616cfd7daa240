/*
 * Builds the SQL for one page of a single user's company rows: TNUC002Empresas joined to the
 * branch in TNUC007, the company name in TNUC007RUT and every product row in TNUC007Produtos.
 * getCursors exposes one cursor, and getDynamicStatement routes it to conditional_P001F2. That
 * method appends WHERE clauses from the search flags and returns a flag array aligned with the
 * static parameter list that cursorDefinitions creates once. getResults copies each fetched row
 * into the caller's one-element buffers.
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
	/// Cursor helper of dp_busca_empresas_combo_user (324_GeneXusPrograms/src/dp_busca_empresas_combo_user.cs):
	/// one page of a user's companies (TNUC002Empresas) with their branch (TNUC007), company name
	/// (TNUC007RUT) and product row (TNUC007Produtos), filtered as its count,
	/// dp_busca_empresas_combo_user_count__default, filters them; rows numbered over user and company.
	/// </summary>
	public class dp_busca_empresas_combo_user__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The user filter is always present and uses entry 0, which is never flagged. Unlike
		/// conditional_P001G2, there is no partner-key or branch-status clause, so branches of
		/// every status are listed.
		/// </summary>
		protected Object[] conditional_P001F2( IGxContext context ,
															 bool AV9isEmpCodigo ,
															 bool AV8isRuc ,
															 String AV5auxIn ,
															 bool AV11isRucLike ,
															 String A563EmpNomSucursal ,
															 String A2EmpNomComercial ,
															 String A810EmpRazSocial ,
															 String A156EmpRuc ,
															 long A1EmpCodigo )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int1 = new short[11];
			Object[] GXv_Object2 = new Object[2];
			// The inner joins drop companies that have no product row and repeat a company once
			// per product. Rows are numbered by UsrCodigo, EmpCodigo and ProCodigo, so for one
			// user a company with two products takes two consecutive row numbers.
			scmdbuf = "SELECT * FROM (SELECT T1.[UsrCodigo], T1.[EmpCodigo], T2.[EmpRuc], T3.[EmpRazSocial], T2.[EmpNomComercial], T2.[EmpNomSucursal], T2.[EmpCodDGISucursal], T2.[EmpSucStatus], T4.[EmpAmbiente], T4.[ProCodigo], ROW_NUMBER() OVER ( ORDER BY T1.[UsrCodigo], T1.[EmpCodigo], T4.[ProCodigo] ) AS GX_ROW_NUMBER FROM ((([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) INNER JOIN [TNUC007RUT] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc]) INNER JOIN [TNUC007Produtos] T4 WITH (NOLOCK) ON T4.[EmpCodigo] = T1.[EmpCodigo])";
			AddWhere(sWhereString, "(T1.[UsrCodigo] = @AV10UsrCodigo)");
			// Free-text mode only applies with no code or tax-number search and non-blank text;
			// matching is case-insensitive, and a hit in any of the three names counts.
			if ( ! AV9isEmpCodigo && ! AV8isRuc && ! String.IsNullOrEmpty(StringUtil.RTrim( AV5auxIn)) )
			{
				AddWhere(sWhereString, "(LOWER(T2.[EmpNomSucursal]) like '%' + LOWER(@lV5auxIn) + '%' or LOWER(T2.[EmpNomComercial]) like '%' + LOWER(@lV5auxIn) + '%' or LOWER(T3.[EmpRazSocial]) like '%' + LOWER(@lV5auxIn) + '%')");
			}
			else
			{
				// Entries 1-3 are the three name-filter placeholders, and setting them to 1 marks
				// them as not used by this text.
				GXv_int1[1] = 1;
				GXv_int1[2] = 1;
				GXv_int1[3] = 1;
			}
			// AV11isRucLike chooses between a substring match on EmpRuc (entry 4) and the exact
			// match that follows (entry 5); neither applies without AV8isRuc.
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
			// The trimmed text is converted to DECIMAL(28,14) on the server, so non-numeric text
			// makes the statement fail. The match is against the user's link row, T1.EmpCodigo.
			if ( AV9isEmpCodigo )
			{
				AddWhere(sWhereString, "(T1.[EmpCodigo] = CONVERT( DECIMAL(28,14), RTRIM(LTRIM(@AV5auxIn))))");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// Paging: when To is at least From the page is rows From..To, and when To is below
			// From it is every row from From onward, since AND binds before OR. For example,
			// From=1 and To=10 give rows 1-10.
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
					// The nine constraint values are cast by position, so their order and types
					// must match exactly or the cast throws.
					return conditional_P001F2(context, (bool)dynConstraints[0] , (bool)dynConstraints[1] , (String)dynConstraints[2] , (bool)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (long)dynConstraints[8] );
				default :
					return base.getDynamicStatement(cursor, context, dynConstraints);
			}
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] def0;
				// Placeholders are listed in text order: user code, three name patterns, the tax
				// pattern, the exact tax text, the code text, then the four paging bounds.
				def0 = new Object[]{
					new ParDef("@AV10UsrCodigo",GXType.Decimal,10,0) ,
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@lV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@AV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("@AV5auxIn",GXType.VarChar,100,0) ,
					new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
					new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
					new ParDef("GXPagingFrom2b",GXType.Int32,9,0) ,
					new ParDef("GXPagingTo2b",GXType.Int32,9,0)
				};
				def = new CursorDef[] {
					new CursorDef("P001F2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, def0,100, GxCacheFrequency.OFF ,false,false )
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
				// slot 7 records whether EmpCodDGISucursal was NULL, and the row number is not
				// copied.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((String[]) buf[2])[0] = rslt.getString(3, 12);
					((String[]) buf[3])[0] = rslt.getVarchar(4);
					((String[]) buf[4])[0] = rslt.getVarchar(5);
					((String[]) buf[5])[0] = rslt.getVarchar(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					((short[]) buf[8])[0] = rslt.getShort(8);
					((short[]) buf[9])[0] = rslt.getShort(9);
					((long[]) buf[10])[0] = rslt.getLong(10);
					return;
			}
		}

		private static CursorDef[] def;
	}

}
