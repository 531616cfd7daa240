/*
 * Builds the query that reads the key columns of Declaracion at run time, and reads back its rows.
 * Each of sequence, year, month and RUC becomes an equality filter only when it is non-zero or
 * non-blank. getDynamicStatement hands the runtime the SQL text together with a flag array.
 * cursorDefinitions declares the four parameters in the order those flags follow, and getResults
 * copies each fetched row into the caller's buffers.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class dp_count_declaracion__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		/// <summary>
		/// A zero value, or a blank RUC, means no filter for that argument. Example: Seq=0, Ano=7,
		/// Mes=3 and a blank Ruc give conditions on DecAno and DecMes only, with the flag array
		/// {1,0,0,1}.
		/// </summary>
		protected Object[] conditional_P00282(IGxContext context, short AV8Seq ,
                                              short AV7Ano ,
                                              short AV6Mes ,
                                              string AV5Ruc ,
                                              short A2116DecSec ,
                                              short A2114DecAno ,
                                              short A2115DecMes ,
                                              string A2113DecRuc )
		{
			StringBuilder sb = new StringBuilder();
			string sWhereString;
			string sqlCommand;
			// Holds one flag per declared parameter, in ParDef order (Seq, Ano, Mes, Ruc); a 1
			// marks a parameter whose placeholder was left out of the SQL.
			short[] GXv_int6 = new short[4];
			Object[] GXv_Object7 = new Object[2];
			if ( ! ((0==AV8Seq)) )
			{
				AddWhere(sb, "([DecSec] = @AV8Seq)");
			}
			else
			{
				GXv_int6[0] = 1 ;
			}
			if ( ! ((0==AV7Ano)) )
			{
				AddWhere(sb, "([DecAno] = @AV7Ano)");
			}
			else
			{
				GXv_int6[1] = 1 ;
			}
			if ( ! ((0==AV6Mes)) )
			{
				AddWhere(sb, "([DecMes] = @AV6Mes)");
			}
			else
			{
				GXv_int6[2] = 1 ;
			}
			// The value is trimmed first, so a RUC made only of spaces counts as blank and adds no
			// filter.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5Ruc)) )
			{
				AddWhere(sb, "([DecRuc] = @AV5Ruc)");
			}
			else
			{
				GXv_int6[3] = 1 ;
			}
			sWhereString = sb.ToString();
			sqlCommand = "SELECT [DecRuc], [DecMes], [DecAno], [DecSec] FROM [Declaracion] WITH (NOLOCK)" + sWhereString;
			sqlCommand = sqlCommand + " ORDER BY [DecRuc], [DecAno], [DecMes], [DecSec]";
			GXv_Object7[0] = sqlCommand ;
			GXv_Object7[1] = GXv_int6;
			return GXv_Object7 ;
		}

		public  override Object [] getDynamicStatement(int cursor, IGxContext context, Object [] dynConstraints )
		{
			switch ( cursor )
			{
						case 0 :
							// The casts fix the layout of dynConstraints: three shorts, a string,
							// three shorts, then a string; any other layout throws
							// InvalidCastException.
							return conditional_P00282(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (string)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])
		 };
		}

		private void cursorDefinitions( )
		{
			// def is static, so it is built on the first call and then shared by every instance.
			if ( def == null )
			{
				def = new CursorDef[] {
				new CursorDef("P00282", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
				new ParDef("@AV8Seq",GXType.Int16,2,0) ,
				new ParDef("@AV7Ano",GXType.Int16,4,0) ,
				new ParDef("@AV6Mes",GXType.Int16,2,0) ,
				new ParDef("@AV5Ruc",GXType.NChar,12,0)
			}
			, 100,GxCacheFrequency.OFF,false,false )
			};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
						// Columns are read in SELECT order, so buf[1] gets DecMes and buf[2] gets
						// DecAno. DecRuc is read as a 12-character string, the same length
						// declared for @AV5Ruc.
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 12);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((short[]) buf[3])[0] = rslt.getShort(4);
							return;
			}
		}

	}

}
