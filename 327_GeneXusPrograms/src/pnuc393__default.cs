/*
 * Builds the SQL at run time for two queries whose WHERE clauses depend on the arguments. The
 * first lists TNUC007 rows with optional filters on a set of company codes, one code, RUC and
 * branch-name prefix. The second picks the single most recent TNUC007CodigosSucursal row for one
 * company. getDynamicStatement sends cursor 0 and cursor 1 to the matching conditional_ method,
 * which returns the SQL text plus an array of skip flags. getResults copies the fetched columns
 * into the caller's buffers.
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
	public class pnuc393__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		protected Object[] conditional_P00YN2( IGxContext context ,
											   long A1EmpCodigo ,
											   GxSimpleCollection<long> AV12EmpCodigoCollection ,
											   int AV12EmpCodigoCollection_Count ,
											   long AV11EmpCodigo ,
											   string AV15EmpRuc ,
											   string AV14EmpNomSucursal ,
											   string A156EmpRuc ,
											   string A563EmpNomSucursal )
		{
			StringBuilder sWhereString = new StringBuilder();
			String sSelectString;
			String sFromString;
			String sOrderString;
			// One flag per declared parameter of P00YN2, in ParDef order: @AV11EmpCodigo,
			// @AV15EmpRuc, @lV14EmpNomSucursal. A 1 marks a parameter whose condition was left out
			// of the SQL.
			short[] GXv_int5 = new short[3] ;
			Object[] GXv_Object6 = new Object[2];
			sSelectString = "SELECT [EmpNomSucursal], [EmpRuc], [EmpCodigo]";
			sFromString = " FROM [TNUC007] WITH (NOLOCK)";
			sOrderString = "";
			if ( AV12EmpCodigoCollection_Count > 0 )
			{
				// The code collection is written into the SQL as a literal IN list, not as a
				// parameter, so it has no skip flag. An empty collection adds no condition.
				AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList(AV12EmpCodigoCollection, "[EmpCodigo] IN (", ")") + ")");
			}
			if ( ! (0==AV11EmpCodigo) )
			{
				AddWhere(sWhereString, "([EmpCodigo] = @AV11EmpCodigo)");
			}
			else
			{
				GXv_int5[0] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15EmpRuc)) )
			{
				AddWhere(sWhereString, "([EmpRuc] = @AV15EmpRuc)");
			}
			else
			{
				GXv_int5[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14EmpNomSucursal)) )
			{
				// Prefix match, with '%' appended to the parameter in SQL. Example: EmpCodigo 0,
				// RUC "123" and a blank name give WHERE ([EmpRuc] = @AV15EmpRuc) and flags {1, 0,
				// 1}.
				AddWhere(sWhereString, "([EmpNomSucursal] like @lV14EmpNomSucursal + '%')");
			}
			else
			{
				GXv_int5[2] = 1;
			}
			sOrderString += " ORDER BY [EmpCodigo]";
			GXv_Object6[0] = sSelectString + sFromString + sWhereString + sOrderString;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		protected Object[] conditional_P00YN3( IGxContext context ,
											   short AV10EmpCodDGISucursal ,
											   short A1687EmpSucCodDGI ,
											   long AV8AuxEmpCodigo ,
											   long A1EmpCodigo )
		{
			StringBuilder sWhereString = new StringBuilder();
			String sSelectString;
			String sFromString;
			String sOrderString;
			short[] GXv_int7 = new short[2] ;
			Object[] GXv_Object8 = new Object[2];
			sSelectString = "SELECT TOP 1 [EmpSucCodDGI], [EmpCodigo], [EmpSucFechaVigencia], [EmpSucSequencial]";
			sFromString = " FROM [TNUC007CodigosSucursal] WITH (NOLOCK)";
			sOrderString = "";
			// The company condition is always present, so flag 0 is never set; only the DGI code
			// filter is optional.
			AddWhere(sWhereString, "([EmpCodigo] = @AV8AuxEmpCodigo)");
			if ( ! (0==AV10EmpCodDGISucursal) )
			{
				AddWhere(sWhereString, "([EmpSucCodDGI] = @AV10EmpCodDGISucursal)");
			}
			else
			{
				GXv_int7[1] = 1;
			}
			// Newest EmpSucFechaVigencia comes first, so TOP 1 returns the latest entry for the
			// company, optionally limited to one DGI branch code.
			sOrderString += " ORDER BY [EmpCodigo], [EmpSucFechaVigencia] DESC";
			GXv_Object8[0] = sSelectString + sFromString + sWhereString + sOrderString;
			GXv_Object8[1] = GXv_int7;
			return GXv_Object8 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// dynConstraints must hold these values in exactly this order and these types,
					// or the casts throw.
					return conditional_P00YN2(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (int)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
				case 1 :
					return conditional_P00YN3(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] );
			}
			// Any other cursor number falls back to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]),
				new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P00YN2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
					new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
					new ParDef("@AV15EmpRuc",GXType.NChar,12,0) ,
					new ParDef("@lV14EmpNomSucursal",GXType.NVarChar,34,0)} ,
					100, GxCacheFrequency.OFF, true, false ),
					 new CursorDef("P00YN3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
					new ParDef("@AV8AuxEmpCodigo",GXType.Decimal,10,0) ,
					new ParDef("@AV10EmpCodDGISucursal",GXType.Int16,4,0)} ,
					1, GxCacheFrequency.OFF, false, true )
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns follow the SELECT order. EmpRuc is read as a fixed 12-character
					// string, matching its NChar(12) parameter.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						((long[]) buf[2])[0] = rslt.getLong(3);
						break;
					// buf[3] records whether EmpSucFechaVigencia was null, since a DateTime cannot
					// itself hold null.
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((long[]) buf[4])[0] = rslt.getLong(4);
						break;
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
