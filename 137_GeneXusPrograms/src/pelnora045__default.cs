/*
               File: Pelnora045
        Description: Logs das Transações do Sistema
       Program type: Callable routine
          Main DBMS: SQLServer
*/
using GeneXus.Application;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs{
	/// <summary>
	/// Defines the SQL for three SQL Server cursors and reads their rows: users linked to one
	/// company, sorted by email; a paged list of user log entries with company name and user email;
	/// and a count of the log entries that list could show. getCursors wraps the static definitions
	/// in ForEachCursor objects, and getResults copies each fetched row into caller-supplied
	/// buffers. The log list and the count have no fixed SQL. getDynamicStatement sends them to
	/// conditional_H006G3 and conditional_H006G4, which build the WHERE clause from the filter
	/// values and return it with one flag per parameter.
	/// </summary>
	public class pelnora045__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			 };
		}

		/// <summary>
		/// Built only while still null, so the definitions are created once and shared by every
		/// instance; each getCursors call still returns fresh cursor objects around them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmH006G2;
				 prmH006G2 = new Object[] {
				new ParDef("@AV14Vari_1Codigoempresa",GXType.Decimal,10,0)
				};
				 Object[] prmH006G3;
				 // Parameter order matters: six filter values first, then From, To, From, To,
				 // which is the order the paging clause built in conditional_H006G3 refers to
				 // them.
				 prmH006G3 = new Object[] {
				new ParDef("@AV14Vari_2Usuariologado",GXType.Decimal,10,0) ,
				new ParDef("@AV19FilUsrCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV20DataIni",GXType.DateTime,8,5) ,
				new ParDef("@AV21DataFim",GXType.DateTime,8,5) ,
				new ParDef("@lV22FilDescricao",GXType.NVarChar,100,0) ,
				new ParDef("@AV28UsrCodigo",GXType.Decimal,10,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				 Object[] prmH006G4;
				 prmH006G4 = new Object[] {
				new ParDef("@AV14Vari_2Usuariologado",GXType.Decimal,10,0) ,
				new ParDef("@AV19FilUsrCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV20DataIni",GXType.DateTime,8,5) ,
				new ParDef("@AV21DataFim",GXType.DateTime,8,5) ,
				new ParDef("@lV22FilDescricao",GXType.NVarChar,100,0) ,
				new ParDef("@AV28UsrCodigo",GXType.Decimal,10,0)
				};
				 // H006G2 is the only cursor with fixed SQL text; the other two carry the
				 // placeholder "scmdbuf" and get their statements from getDynamicStatement.
				 def= new CursorDef[] {
					new CursorDef("H006G2", "SELECT T1.[UsrCodigo], T2.[UsrEmail], T1.[EmpCodigo] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC002] T2 WITH (NOLOCK) ON T2.[UsrCodigo] = T1.[UsrCodigo]) WHERE T1.[EmpCodigo] = @AV14Vari_1Codigoempresa ORDER BY T2.[UsrEmail] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH006G2, 0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H006G3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH006G3, 11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H006G4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH006G4, 1, GxCacheFrequency.OFF ,true,false )
					};
			}
		}

		/// <summary>
		/// Each buf slot is a one-element array of the column's type, and its index is fixed per
		/// cursor, so the caller must pass arrays laid out the same way.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						break;
					// Two nullable columns each take an extra bool slot right after their value:
					// buf[1] for column 1 and buf[6] for column 5. Later columns are therefore
					// shifted, so column 6, the log date, lands in buf[7] and column 8 in buf[9].
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((long[]) buf[5])[0] = rslt.getLong(5);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
						((long[]) buf[8])[0] = rslt.getLong(7);
						((long[]) buf[9])[0] = rslt.getLong(8);
						break;
					// The count cursor yields a single row with one value, COUNT(*).
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						break;
			}
		}

		/// <summary>
		/// Returns a two-element array: the SQL text and a short array with one entry per parameter
		/// in prmH006G3. An entry is set to 1 where that parameter's condition was left out of the
		/// WHERE clause. The paging entries, indexes 6 to 9, are never set and stay 0.
		/// </summary>
		protected Object[] conditional_H006G3( IGxContext context ,
                                             String AV14VariaveisGlobais_gxTpr_Usrtipo ,
                                             long AV19FilUsrCodigo ,
                                             DateTime AV20DataIni ,
                                             DateTime AV21DataFim ,
                                             String AV22FilDescricao ,
                                             long AV28UsrCodigo ,
                                             long A491UsrCodigo ,
                                             long AV14VariaveisGlobais_gxTpr_Usuariologado ,
                                             DateTime A512UsrLogDatahora ,
                                             String A513UsrLogDescricao )
		{
			System.Text.StringBuilder sWhere = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int3 = new short [10]  ;
			Object[] GXv_Object4 = new Object [2] ;
			string sSelectString;
			string sFromString;
			string sOrderString;
			sSelectString = " T1.[UsrLogObjeto], T1.[UsrLogDescricao], T3.[UsrEmail], T2.[EmpNomComercial] AS UsrLogEmpNome, T1.[UsrLogEmpCodigo] AS UsrLogEmpCodigo, T1.[UsrLogDatahora], T1.[UsrLogSeq], T1.[UsrCodigo]";
			sFromString = " FROM (([TNUC002UsrLog] T1 WITH (NOLOCK) LEFT JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[UsrLogEmpCodigo]) INNER JOIN [TNUC002] T3 WITH (NOLOCK) ON T3.[UsrCodigo] = T1.[UsrCodigo])";
			sOrderString = "";
			// A user type other than "A" is limited to the logged-in user's own entries. Only type
			// "A" can narrow by AV19FilUsrCodigo in the next check.
			if ( StringUtil.StrCmp(AV14VariaveisGlobais_gxTpr_Usrtipo, "A") != 0 )
			{
				AddWhere(sWhere, "(T1.[UsrCodigo] = @AV14Vari_2Usuariologado)");
			}
			else
			{
				// Index 0 matches @AV14Vari_2Usuariologado, the first parameter in prmH006G3; the
				// following flags line up the same way with indexes 1 to 5.
				GXv_int3[0] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV14VariaveisGlobais_gxTpr_Usrtipo, "A") == 0 ) && ! (0==AV19FilUsrCodigo) )
			{
				AddWhere(sWhere, "(T1.[UsrCodigo] = @AV19FilUsrCodigo)");
			}
			else
			{
				GXv_int3[1] = 1 ;
			}
			// DateTime.MinValue means no bound, so either end of the date range can be left open
			// on its own.
			if ( ! (DateTime.MinValue==AV20DataIni) )
			{
				AddWhere(sWhere, "(T1.[UsrLogDatahora] >= @AV20DataIni)");
			}
			else
			{
				GXv_int3[2] = 1 ;
			}
			if ( ! (DateTime.MinValue==AV21DataFim) )
			{
				AddWhere(sWhere, "(T1.[UsrLogDatahora] <= @AV21DataFim)");
			}
			else
			{
				GXv_int3[3] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22FilDescricao)) )
			{
				// The match is a case-insensitive substring match on both sides. A filter that is
				// empty after RTrim adds no condition.
				AddWhere(sWhere, "(LOWER(T1.[UsrLogDescricao]) like '%' + LOWER(@lV22FilDescricao) + '%')");
			}
			else
			{
				GXv_int3[4] = 1 ;
			}
			if ( ! (0==AV28UsrCodigo) )
			{
				AddWhere(sWhere, "(T1.[UsrCodigo] = @AV28UsrCodigo)");
			}
			else
			{
				GXv_int3[5] = 1 ;
			}
			// Descending by date, so GX_ROW_NUMBER 1 is the newest entry.
			sOrderString += " ORDER BY T1.[UsrLogDatahora] DESC";
			// Rows are numbered inside the subquery and cut in the outer query. For example,
			// From=11 and To=20 returns rows 11 to 20. From=11 and To=0 makes the CASE pick the
			// largest bigint, so every row from 11 onward is returned.
			scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhere.ToString() + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Applies the same six filter checks as conditional_H006G3, so the total matches the rows
		/// the paged list can reach. It has no ordering and no paging, and its flag array has six
		/// entries to match prmH006G4.
		/// </summary>
		protected Object[] conditional_H006G4( IGxContext context ,
                                             String AV14VariaveisGlobais_gxTpr_Usrtipo ,
                                             long AV19FilUsrCodigo ,
                                             DateTime AV20DataIni ,
                                             DateTime AV21DataFim ,
                                             String AV22FilDescricao ,
                                             long AV28UsrCodigo ,
                                             long A491UsrCodigo ,
                                             long AV14VariaveisGlobais_gxTpr_Usuariologado ,
                                             DateTime A512UsrLogDatahora ,
                                             String A513UsrLogDescricao )
		{
			System.Text.StringBuilder sWhere = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int6 = new short [6]  ;
			Object[] GXv_Object7 = new Object [2] ;
			scmdbuf = "SELECT COUNT(*) FROM (([TNUC002UsrLog] T1 WITH (NOLOCK) LEFT JOIN [TNUC007] T3 WITH (NOLOCK) ON T3.[EmpCodigo] = T1.[UsrLogEmpCodigo]) INNER JOIN [TNUC002] T2 WITH (NOLOCK) ON T2.[UsrCodigo] = T1.[UsrCodigo])";
			if ( StringUtil.StrCmp(AV14VariaveisGlobais_gxTpr_Usrtipo, "A") != 0 )
			{
				AddWhere(sWhere, "(T1.[UsrCodigo] = @AV14Vari_2Usuariologado)");
			}
			else
			{
				GXv_int6[0] = 1 ;
			}
			if ( ( StringUtil.StrCmp(AV14VariaveisGlobais_gxTpr_Usrtipo, "A") == 0 ) && ! (0==AV19FilUsrCodigo) )
			{
				AddWhere(sWhere, "(T1.[UsrCodigo] = @AV19FilUsrCodigo)");
			}
			else
			{
				GXv_int6[1] = 1 ;
			}
			if ( ! (DateTime.MinValue==AV20DataIni) )
			{
				AddWhere(sWhere, "(T1.[UsrLogDatahora] >= @AV20DataIni)");
			}
			else
			{
				GXv_int6[2] = 1 ;
			}
			if ( ! (DateTime.MinValue==AV21DataFim) )
			{
				AddWhere(sWhere, "(T1.[UsrLogDatahora] <= @AV21DataFim)");
			}
			else
			{
				GXv_int6[3] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22FilDescricao)) )
			{
				AddWhere(sWhere, "(LOWER(T1.[UsrLogDescricao]) like '%' + LOWER(@lV22FilDescricao) + '%')");
			}
			else
			{
				GXv_int6[4] = 1 ;
			}
			if ( ! (0==AV28UsrCodigo) )
			{
				AddWhere(sWhere, "(T1.[UsrCodigo] = @AV28UsrCodigo)");
			}
			else
			{
				GXv_int6[5] = 1 ;
			}
			scmdbuf += sWhere.ToString();
			GXv_Object7[0] = scmdbuf;
			GXv_Object7[1] = GXv_int6;
			return GXv_Object7 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
		{
			// The constraint array is unpacked by position as ten values in a fixed order; a
			// different length or order would fail at these casts.
			switch ( cursor )
			{
					case 1 :
						return conditional_H006G3(context, (String)dynConstraints[0] , (long)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (String)dynConstraints[4] , (long)dynConstraints[5] , (long)dynConstraints[6] , (long)dynConstraints[7] , (DateTime)dynConstraints[8] , (String)dynConstraints[9] );
					case 2 :
						return conditional_H006G4(context, (String)dynConstraints[0] , (long)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (String)dynConstraints[4] , (long)dynConstraints[5] , (long)dynConstraints[6] , (long)dynConstraints[7] , (DateTime)dynConstraints[8] , (String)dynConstraints[9] );
			}
			// Cursor 0, and any number not handled above, goes to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}
	}
}
