/*
 * Builds the SQL for two cursors over table TNUC008: a paged list of rows and a COUNT(*) over the
 * same rows, both narrowed by the same three optional filters. getDynamicStatement sends cursor 0
 * or 1 to its builder, which returns the command text and a flag array marking the filters it left
 * out. cursorDefinitions fills the shared def array once with each cursor's parameter list, and
 * getCursors wraps those definitions. getResults copies each fetched row into the caller's buffers
 * by cursor number.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public  class pelnora021__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it; it stays null until cursorDefinitions runs on the
		/// first getCursors call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		protected  object[] conditional_H00452(GeneXus.Application.IGxContext context, long AV15EsqCodigo, string AV16EsqDescricao, string AV17EsqAtivoInativo, long A184EsqCodigo, string A450EsqDescricao, string A185EsqAtivoInativo)
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// Holds seven entries, one per parameter declared for H00452. Entries 0 to 2 are set
			// to 1 when their filter clause is skipped; the four paging entries always stay 0.
			short[] IsNullST = new short[7];
			object[] GXv_Object249 = new object[2];
			string sSelectString;
			string sFromString;
			string sOrderString;
			sSelectString = " [EsqAmbiente], [EsqAtivoInativo], [EsqDescricao], [EsqCodigo]";
			sFromString = " FROM [TNUC008] WITH (NOLOCK)";
			sOrderString = "";
			// A code of 0 means no code filter.
			if ( ! (0==AV15EsqCodigo) )
			{
				AddWhere(sWhereString, "([EsqCodigo] = @AV15EsqCodigo)");
			}
			else
			{
				IsNullST[0] = 1;
			}
			// The description filter applies only when the value is not blank after trimming. Both
			// sides are lowered, so the match ignores case, and the SQL writes a wildcard only
			// before the parameter.
			if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV16EsqDescricao)) ) )
			{
				AddWhere(sWhereString, "(LOWER([EsqDescricao]) like '%' + LOWER(@lV16EsqDescricao))");
			}
			else
			{
				IsNullST[1] = 1;
			}
			if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV17EsqAtivoInativo)) ) )
			{
				AddWhere(sWhereString, "([EsqAtivoInativo] = @AV17EsqAtivoInativo)");
			}
			else
			{
				IsNullST[2] = 1;
			}
			sOrderString += " ORDER BY [EsqCodigo]";
			// ROW_NUMBER numbers the filtered rows by EsqCodigo, and the outer query keeps numbers
			// from GXPagingFrom2 to GXPagingTo2 inclusive. From 11 and To 20 yields rows 11 to 20;
			// From 11 and To 0 makes the upper bound the largest bigint, so every row from 11 on
			// is returned.
			scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= " +
			"(CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			GXv_Object249[0] = scmdbuf;
			GXv_Object249[1] = IsNullST;
			return GXv_Object249 ;
		}

		protected  object[] conditional_H00453(GeneXus.Application.IGxContext context, long AV15EsqCodigo, string AV16EsqDescricao, string AV17EsqAtivoInativo, long A184EsqCodigo, string A450EsqDescricao, string A185EsqAtivoInativo)
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// Three flags, matching the three parameters declared for H00453.
			short[] IsNullST = new short[3];
			object[] GXv_Object250 = new object[2];
			scmdbuf = "SELECT COUNT(*) FROM [TNUC008] WITH (NOLOCK)";
			if ( ! (0==AV15EsqCodigo) )
			{
				AddWhere(sWhereString, "([EsqCodigo] = @AV15EsqCodigo)");
			}
			else
			{
				IsNullST[0] = 1;
			}
			if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV16EsqDescricao)) ) )
			{
				AddWhere(sWhereString, "(LOWER([EsqDescricao]) like '%' + LOWER(@lV16EsqDescricao))");
			}
			else
			{
				IsNullST[1] = 1;
			}
			if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV17EsqAtivoInativo)) ) )
			{
				AddWhere(sWhereString, "([EsqAtivoInativo] = @AV17EsqAtivoInativo)");
			}
			else
			{
				IsNullST[2] = 1;
			}
			// Appends the same clauses the paged query uses, so the count covers the same rows
			// that are paged.
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object250[0] = scmdbuf;
			GXv_Object250[1] = IsNullST;
			return GXv_Object250 ;
		}

		/// <summary>
		/// dynConstraints must hold the code as a long and then strings in the order the builders
		/// expect. Any other cursor number falls through to the base class.
		/// </summary>
		public override  object [] getDynamicStatement( int cursor ,  GeneXus.Application.IGxContext context ,  object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_H00452(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
					case 1 :
						return conditional_H00453(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// cursorDefinitions must run first so that def is filled before it is indexed.
		/// </summary>
		public  GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH00452;
				// The paging pair is declared twice because the SQL refers to each paging
				// parameter more than once.
				prmH00452 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV15EsqCodigo",GXType.Decimal,10,0) ,
				new GeneXus.Data.ADO.ParDef("@lV16EsqDescricao",GXType.NVarChar,100,0) ,
				new GeneXus.Data.ADO.ParDef("@AV17EsqAtivoInativo",GXType.NVarChar,1,0) ,
				new GeneXus.Data.ADO.ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				Object[] prmH00453;
				prmH00453 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV15EsqCodigo",GXType.Decimal,10,0) ,
				new GeneXus.Data.ADO.ParDef("@lV16EsqDescricao",GXType.NVarChar,100,0) ,
				new GeneXus.Data.ADO.ParDef("@AV17EsqAtivoInativo",GXType.NVarChar,1,0)
				};
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H00452", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00452, 11, GeneXus.Data.GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H00453", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00453, 1, GeneXus.Data.GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public  void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
					// Columns arrive in SELECT order: EsqAmbiente, EsqAtivoInativo, EsqDescricao,
					// EsqCodigo. Each buffer is a one-element array that is written at index 0.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						return;
					// The count query returns a single long.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
			}
		}

	}

}
