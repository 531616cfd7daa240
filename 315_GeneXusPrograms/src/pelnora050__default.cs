/*
 * Builds the SQL for two cursors over table TCFE003: a paged row query (cursor 0) and a matching
 * COUNT(*) (cursor 1). Both apply the same four optional filters: code, description, a
 * one-character search field and a date. A filter left blank, or a date equal to
 * DateTime.MinValue, adds no WHERE clause and sets a flag in a short array that is returned with
 * the SQL text. getDynamicStatement picks the builder by cursor number, cursorDefinitions declares
 * the parameters once, and getResults copies each fetched row into typed buffers.
 */
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Application;
using System;
using System.Text;
namespace GeneXus.Programs
{
	public class pelnora050__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Each of the four filters sets its flag slot (0 to 3) to 1 when it is skipped. The eight
		/// slots follow the order of the eight parameters in prmH007Q2, so the two paging pairs
		/// (slots 4 to 7) always stay 0.
		/// </summary>
		protected object[] conditional_H007Q2(IGxContext context, string AV8FiltroCod ,
														string AV9FiltroDesc ,
														string AV28filtroMdaBCUBuscar ,
														DateTime AV29filtroMdaBCUFecha ,
														string A816MdaCodigo ,
														string A817MdaDescricao ,
														string A2041MdaBCUBuscar ,
														DateTime A2049MdaBCUFecha )
		{
			StringBuilder sWhereString;
			string scmdbuf;
			string sSelectString;
			string sFromString;
			short[] GXv_int3;
			object[] GXv_Object4;
			sWhereString = new StringBuilder();
			GXv_int3 = new short[8];
			sSelectString = " [MdaBCUFecha], [MdaBCUBuscar], [MdaNroUtilizada], [MdaBCUCotCompra], [MdaBCUCotVenta], [MdaDescricao], [MdaCodigo], [MdaSequencial]";
			sFromString = " FROM [TCFE003] WITH (NOLOCK)";
			string sOrderString = "";
			// Only a leading '%' is prepended, and both sides go through UPPER, so the match
			// ignores case. Any trailing wildcard has to come from the bound value itself.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8FiltroCod)) ) )
			{
				AddWhere(sWhereString, "(UPPER([MdaCodigo]) like '%' + UPPER(@lV8FiltroCod))");
			}
			else
			{
				GXv_int3[0] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9FiltroDesc)) ) )
			{
				// Uses LOWER on both sides instead of UPPER; either way the comparison ignores
				// case.
				AddWhere(sWhereString, "(LOWER([MdaDescricao]) like '%' + LOWER(@lV9FiltroDesc))");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV28filtroMdaBCUBuscar)) ) )
			{
				AddWhere(sWhereString, "([MdaBCUBuscar] = @AV28filtroMdaBCUBuscar)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			// DateTime.MinValue stands for "no date chosen", so the date filter is dropped, the
			// same way blank strings are.
			if ( ! (DateTime.MinValue==AV29filtroMdaBCUFecha) )
			{
				AddWhere(sWhereString, "([MdaBCUFecha] = @AV29filtroMdaBCUFecha)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			// Row numbers follow MdaSequencial, so each page is stable only as long as that
			// ordering is.
			sOrderString += " ORDER BY [MdaSequencial]";
			// Returns the rows whose number is between @GXPagingFrom2 and @GXPagingTo2. For
			// example, From=11 and To=20 gives rows 11 to 20. If To is less than From (say
			// From=11, To=0), the upper bound becomes the largest bigint, so every row from 11
			// onward is returned.
			scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			GXv_Object4 = new object[2];
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4;
		}

		/// <summary>
		/// Applies the same filter logic as conditional_H007Q2 without paging, so the total it
		/// returns fits the pages that query produces. Its four flag slots map to the four
		/// parameters of prmH007Q3.
		/// </summary>
		protected object[] conditional_H007Q3(IGxContext context, string AV8FiltroCod ,
														string AV9FiltroDesc ,
														string AV28filtroMdaBCUBuscar ,
														DateTime AV29filtroMdaBCUFecha ,
														string A816MdaCodigo ,
														string A817MdaDescricao ,
														string A2041MdaBCUBuscar ,
														DateTime A2049MdaBCUFecha )
		{
			StringBuilder sWhereString;
			string scmdbuf;
			short[] GXv_int5;
			object[] GXv_Object6;
			sWhereString = new StringBuilder();
			GXv_int5 = new short[4];
			scmdbuf = "SELECT COUNT(*) FROM [TCFE003] WITH (NOLOCK)";
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8FiltroCod)) ) )
			{
				AddWhere(sWhereString, "(UPPER([MdaCodigo]) like '%' + UPPER(@lV8FiltroCod))");
			}
			else
			{
				GXv_int5[0] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9FiltroDesc)) ) )
			{
				AddWhere(sWhereString, "(LOWER([MdaDescricao]) like '%' + LOWER(@lV9FiltroDesc))");
			}
			else
			{
				GXv_int5[1] = 1;
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV28filtroMdaBCUBuscar)) ) )
			{
				AddWhere(sWhereString, "([MdaBCUBuscar] = @AV28filtroMdaBCUBuscar)");
			}
			else
			{
				GXv_int5[2] = 1;
			}
			if ( ! (DateTime.MinValue==AV29filtroMdaBCUFecha) )
			{
				AddWhere(sWhereString, "([MdaBCUFecha] = @AV29filtroMdaBCUFecha)");
			}
			else
			{
				GXv_int5[3] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object6 = new object[2];
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6;
		}

		/// <summary>
		/// dynConstraints must hold the four filter values first, then the four column values, with
		/// these exact types. A mismatch throws InvalidCastException. Cursor numbers other than 0
		/// and 1 fall through to the base class.
		/// </summary>
		public override object[] getDynamicStatement( int cursor ,
														IGxContext context ,
														Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_H007Q2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] );
					case 1 :
						return conditional_H007Q3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Cursor order has to match the case numbers used in getDynamicStatement and getResults:
		/// index 0 is the page query, index 1 is the count.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so it is built on first use by any instance and then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH007Q2;
				 // Names and order follow the placeholders in the SQL. The text filters are
				 // declared with fixed lengths of 3, 100 and 1.
				 prmH007Q2 = new Object[] {
				new ParDef("@lV8FiltroCod",GXType.NChar,3,0) ,
				new ParDef("@lV9FiltroDesc",GXType.NChar,100,0) ,
				new ParDef("@AV28filtroMdaBCUBuscar",GXType.NChar,1,0) ,
				new ParDef("@AV29filtroMdaBCUFecha",GXType.Date,8,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				Object[] prmH007Q3;
				 prmH007Q3 = new Object[] {
				new ParDef("@lV8FiltroCod",GXType.NChar,3,0) ,
				new ParDef("@lV9FiltroDesc",GXType.NChar,100,0) ,
				new ParDef("@AV28filtroMdaBCUBuscar",GXType.NChar,1,0) ,
				new ParDef("@AV29filtroMdaBCUFecha",GXType.Date,8,0)
				};
				def= new CursorDef[] {
					new CursorDef("H007Q2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007Q2, 11,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H007Q3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007Q3, 1,GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions follow sSelectString. The nullable columns (1, 4 and 5)
					// each fill an extra bool slot right after their value, so the 8 columns take
					// buffer slots 0 to 10.
					case 0 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						((decimal[]) buf[4])[0] = rslt.getDecimal(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((decimal[]) buf[6])[0] = rslt.getDecimal(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getVarchar(6);
						((string[]) buf[9])[0] = rslt.getVarchar(7);
						((long[]) buf[10])[0] = rslt.getLong(8);
						return;
					// The count cursor returns one value, read as a long.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                    IFieldSetter stmt ,
		                                    Object[] parms )
		{
			// No per-cursor binding is done here; the base class handles all of it.
			base.setParameters(cursor, stmt, parms);
		}
	}

}
