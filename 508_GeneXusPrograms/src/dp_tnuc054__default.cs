/*
 * Builds a filtered, paged query over the TNUC054 log table and maps each fetched row into
 * caller-supplied buffers. A caller passes filter values to getDynamicStatement, which returns the
 * SQL text and a flag array. Blank strings, zero numbers and DateTime.MinValue leave their
 * condition out of the WHERE clause. Rows are numbered newest first, and only the requested page
 * is returned. getCursors has to run before any cursor is used, because it lazily builds the
 * static cursor definition with its twelve parameters, and getResults then copies the 18 selected
 * columns, in SELECT order, into the buffers.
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
	public class dp_tnuc054__default : DataStoreHelperBase , IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares the one cursor definition once cursorDefinitions has
		/// built it.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Appends one AND condition per filter that holds a value, then wraps the query in a
		/// paging clause; the A-prefixed arguments do not appear in the SQL.
		/// </summary>
		protected object[] conditional_P00342( IGxContext context ,
                                               DateTime AV5IniLgIntDatetime ,
                                               DateTime AV6FimLgIntDatetime ,
                                               String AV7LogIntDescripcion ,
                                               String AV8LogIntRUC ,
                                               String AV18LgIntAcaoIntercambio ,
                                               int AV9LogIntCFENumero ,
                                               String AV11LogIntCFESerie ,
                                               short AV10LogIntCFETipo ,
                                               DateTime A2507LogIntDateTime ,
                                               String A2522LogIntDescripcion ,
                                               String A2523LogIntRUC ,
                                               String A2510LogIntAcaoIntercambio ,
                                               int A2516LogIntCfeNumero ,
                                               String A2517LogIntCfeSerie ,
                                               short A2518LogIntCfeTipo )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// One flag per ParDef slot, in defDynCtx0 order; a slot is set to 1 when its filter
			// was left out, so the caller can tell which parameters the SQL does not reference.
			short[] GXv_int6 = new short[12];
			Object[] GXv_Object7 = new Object [2];
			// ROW_NUMBER orders by LogIntDateTime then LogIntSecuencial, both descending, so row 1
			// is the newest entry and equal timestamps get a stable order.
			scmdbuf = "SELECT * FROM (SELECT " + " [LogIntCfeTipo], [LogIntCfeSerie], [LogIntCfeNumero], [LogIntAcaoIntercambio], [LogIntRUC], [LogIntDescripcion], [LogIntDateTime], [LogIntEmiEmpRuc], [LogIntRcpEmpRuc], [LogIntTipo], [LogIntWsvUrl], [LogIntTecnicoEmail], [LogIntFilaIntercambioEstado], [LogIntEmpCodigo], [LogIntEnvioBucket], [LogIntEnvioPathname], [LogIntEnvioFilename], [LogIntSecuencial]" + ", ROW_NUMBER() OVER ( ORDER BY [LogIntDateTime] DESC, [LogIntSecuencial] DESC ) AS GX_ROW_NUMBER" + " FROM [TNUC054] WITH (NOLOCK)";
			// DateTime.MinValue means no start bound, so slot 0 is flagged instead.
			if ( ! (DateTime.MinValue==AV5IniLgIntDatetime) )
			{
				AddWhere(sWhereString, "([LogIntDateTime] >= @AV5IniLgIntDatetime)");
			}
			else
			{
				GXv_int6[0] = 1;
			}
			if ( ! (DateTime.MinValue==AV6FimLgIntDatetime) )
			{
				AddWhere(sWhereString, "([LogIntDateTime] <= @AV6FimLgIntDatetime)");
			}
			else
			{
				GXv_int6[1] = 1;
			}
			// Trailing spaces are trimmed first, so a description of only spaces counts as empty
			// and adds no filter.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7LogIntDescripcion)) )
			{
				// Substring match: the parameter is trimmed on both sides in SQL and wrapped in %
				// wildcards, so "abc" matches any description containing abc.
				AddWhere(sWhereString, "([LogIntDescripcion] like '%' + RTRIM(LTRIM(@lV7LogIntDescripcion)) + '%')");
			}
			else
			{
				GXv_int6[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8LogIntRUC)) )
			{
				AddWhere(sWhereString, "([LogIntRUC] = @AV8LogIntRUC)");
			}
			else
			{
				GXv_int6[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18LgIntAcaoIntercambio)) )
			{
				AddWhere(sWhereString, "([LogIntAcaoIntercambio] = @AV18LgIntAcaoIntercambio)");
			}
			else
			{
				GXv_int6[4] = 1;
			}
			// Zero means no filter for the CFE number; the same rule applies to the CFE type
			// below.
			if ( ! (0==AV9LogIntCFENumero) )
			{
				AddWhere(sWhereString, "([LogIntCfeNumero] = @AV9LogIntCFENumero)");
			}
			else
			{
				GXv_int6[5] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11LogIntCFESerie)) )
			{
				AddWhere(sWhereString, "([LogIntCfeSerie] = @AV11LogIntCFESerie)");
			}
			else
			{
				GXv_int6[6] = 1;
			}
			if ( ! (0==AV10LogIntCFETipo) )
			{
				AddWhere(sWhereString, "([LogIntCfeTipo] = @AV10LogIntCFETipo)");
			}
			else
			{
				GXv_int6[7] = 1;
			}
			// Page bounds example: From=1, To=100 keeps rows 1 to 100; From=1, To=0 makes To
			// smaller than From, so the upper bound becomes the largest bigint and every row from
			// 1 on is returned.
			scmdbuf += sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			// The result pairs the finished SQL text with the flag array, in that order.
			GXv_Object7[0] = scmdbuf;
			GXv_Object7[1] = GXv_int6;
			return GXv_Object7 ;
		}

		/// <summary>
		/// Cursor 0 unpacks 15 constraints in this fixed order; a value of the wrong type makes its
		/// cast throw. Other cursor numbers go to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,  IGxContext context  ,  Object [] dynConstraints   )
		{
			switch ( cursor )
			{
						case 0 :
							return conditional_P00342(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (int)dynConstraints[5] , (String)dynConstraints[6] , (short)dynConstraints[7] , (DateTime)dynConstraints[8] , (String)dynConstraints[9] , (String)dynConstraints[10] , (String)dynConstraints[11] , (int)dynConstraints[12] , (String)dynConstraints[13] , (short)dynConstraints[14] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Makes sure the static definition exists before it is wrapped in a ForEachCursor.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Parameter order matches the GXv_int6 slots; the paging pair is listed twice.
				 Object[] defDynCtx0 = new Object[] {
					new ParDef("@AV5IniLgIntDatetime",GXType.DateTime,8,8) ,
					new ParDef("@AV6FimLgIntDatetime",GXType.DateTime,8,8) ,
					new ParDef("@lV7LogIntDescripcion",GXType.VarChar,99563648,0) ,
					new ParDef("@AV8LogIntRUC",GXType.Char,12,0) ,
					new ParDef("@AV18LgIntAcaoIntercambio",GXType.Char,1,0) ,
					new ParDef("@AV9LogIntCFENumero",GXType.Int32,7,0) ,
					new ParDef("@AV11LogIntCFESerie",GXType.VarChar,2,0) ,
					new ParDef("@AV10LogIntCFETipo",GXType.Int16,3,0) ,
					new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
					new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
					new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
					new ParDef("@GXPagingTo2",GXType.Int32,9,0)
			};
			// The command is given as "scmdbuf" because the real SQL text comes from
			// getDynamicStatement at run time.
			def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new CursorDef("P00342", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,defDynCtx0, 100, GxCacheFrequency.OFF ,false,false )
			 };
			}
		 }

		/// <summary>
		/// Copies one fetched row into the single-element arrays in buf, with columns 1 to 18
		/// following the SELECT list.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
						// Each nullable column is followed by a bool flag taken from wasNull; the
						// description, date time, emitter and receiver RUC, type and sequence
						// columns have no flag.
						case 0 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((String[]) buf[2])[0] = rslt.getVarchar(2);
							((bool[]) buf[3])[0] = rslt.wasNull(2);
							((int[]) buf[4])[0] = rslt.getInt(3);
							((bool[]) buf[5])[0] = rslt.wasNull(3);
							((String[]) buf[6])[0] = rslt.getString(4, 1);
							((bool[]) buf[7])[0] = rslt.wasNull(4);
							((String[]) buf[8])[0] = rslt.getString(5, 12);
							((bool[]) buf[9])[0] = rslt.wasNull(5);
							((String[]) buf[10])[0] = rslt.getLongVarchar(6);
							((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
							((String[]) buf[12])[0] = rslt.getString(8, 12);
							((String[]) buf[13])[0] = rslt.getString(9, 12);
							((String[]) buf[14])[0] = rslt.getString(10, 2);
							((String[]) buf[15])[0] = rslt.getVarchar(11);
							((bool[]) buf[16])[0] = rslt.wasNull(11);
							((String[]) buf[17])[0] = rslt.getVarchar(12);
							((bool[]) buf[18])[0] = rslt.wasNull(12);
							((String[]) buf[19])[0] = rslt.getString(13, 1);
							((bool[]) buf[20])[0] = rslt.wasNull(13);
							((long[]) buf[21])[0] = rslt.getLong(14);
							((bool[]) buf[22])[0] = rslt.wasNull(14);
							((String[]) buf[23])[0] = rslt.getVarchar(15);
							((bool[]) buf[24])[0] = rslt.wasNull(15);
							((String[]) buf[25])[0] = rslt.getVarchar(16);
							((bool[]) buf[26])[0] = rslt.wasNull(16);
							((String[]) buf[27])[0] = rslt.getVarchar(17);
							((bool[]) buf[28])[0] = rslt.wasNull(17);
							((long[]) buf[29])[0] = rslt.getLong(18);
							return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                            GeneXus.Data.NTier.IFieldSetter stmt ,
                                            Object[] buf )
		{
					// Parameters are bound by the base class from the ParDef list.
					base.setParameters(cursor, stmt, buf);
		}

	}

}
