/*
 * Builds and reads the SQL for the daily report export page: getDynamicStatement assembles the
 * three filtered statements through Filtered, cursorDefinitions declares all six cursors with
 * their parameter lists once, and getResults copies each fetched row into the caller's buffers.
 * The cursor number is the shared key: it picks the statement text, the parameter list in def and
 * the column layout in getResults, so the three must stay in the same order. Filtered's flags only
 * line up because every filtered list declares the RUC and the two dates first, in that order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pelnora102 (Exportación de Reporte Diário), which stand in no part, written from the
   /// values the page passes and the columns it reads: a page of the company's daily reports (TRPT001)
   /// signed in the dates, in the key's order, with each one's count of receipts as 426's pnuc379 sums
   /// it (RptQtdComprovantes), and their count; the export period and most files (ParPerArqExportacao,
   /// ParMaxArqExportacao) and the export limit (ParExpLimite) of GALRORIO; and every report of the
   /// company in the dates, for Exportar Todos. A date left empty adds no condition.
   /// </summary>
   public class pelnora102__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Select-list tail and FROM clause for the paged cursor. Each report's receipt count is the
      /// sum, over its summary rows, of the per-type sum of (ResUtiNroAte + 1 - ResUtiNroDe) over
      /// its used ranges; for example, ranges 101-150 and 151-160 give 50 + 10 = 60. The LEFT JOINs
      /// with COALESCE give a report with no summary or no used ranges a count of 0, so it is
      /// neither dropped nor read as null.
      /// </summary>
      const string QtdComprovantes = "COALESCE( T2.[RptQtdComprovantes], 0) AS RptQtdComprovantes FROM ([TRPT001] T1 WITH (NOLOCK) LEFT JOIN (SELECT SUM(COALESCE( T4.[ResContUtilizados], 0)) AS RptQtdComprovantes, T3.[RptRucEmi], T3.[RptDtaAssinatura], T3.[RptSeq] FROM ([TRPT001Resumo] T3 WITH (NOLOCK) LEFT JOIN (SELECT COALESCE( T6.[GXC1], 0) AS ResContUtilizados, T5.[RptRucEmi], T5.[RptDtaAssinatura], T5.[RptSeq], T5.[ResTipCFE] FROM ([TRPT001Resumo] T5 WITH (NOLOCK) LEFT JOIN (SELECT SUM(( [ResUtiNroAte] + 1) - [ResUtiNroDe]) AS GXC1, [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] FROM [TRPT001ResumoUtilizados] WITH (NOLOCK) GROUP BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] ) T6 ON T6.[RptRucEmi] = T5.[RptRucEmi] AND T6.[RptDtaAssinatura] = T5.[RptDtaAssinatura] AND T6.[RptSeq] = T5.[RptSeq] AND T6.[ResTipCFE] = T5.[ResTipCFE]) ) T4 ON T4.[RptRucEmi] = T3.[RptRucEmi] AND T4.[RptDtaAssinatura] = T3.[RptDtaAssinatura] AND T4.[RptSeq] = T3.[RptSeq] AND T4.[ResTipCFE] = T3.[ResTipCFE]) GROUP BY T3.[RptRucEmi], T3.[RptDtaAssinatura], T3.[RptSeq] ) T2 ON T2.[RptRucEmi] = T1.[RptRucEmi] AND T2.[RptDtaAssinatura] = T1.[RptDtaAssinatura] AND T2.[RptSeq] = T1.[RptSeq])";

      /// <summary>The company's RUC, then the from and to dates where they are given.</summary>
      Object[] Filtered( string select, string tail, DateTime AV14DatInicio, DateTime AV11DatFim, int nparms )
      {
         // Conditions collect apart from select so the fixed text and tail can wrap them. A 1 in
         // the flag array marks a parameter whose condition was left out, and nparms must equal
         // the length of the cursor's parameter list.
         var sWhereString = new System.Text.StringBuilder();
         var scmdbuf = new System.Text.StringBuilder(select);
         short[] GXv_int1 = new short[nparms];
         // The RUC is always matched, so place 0 is never flagged; the paging places past 2 stay 0
         // as well.
         AddWhere(sWhereString, "(T1.[RptRucEmi] = @AV34RptRucEmi)");
         // Both bounds are inclusive, so a report signed on the end date itself is kept.
         if ( ! (DateTime.MinValue==AV14DatInicio) )
         {
            AddWhere(sWhereString, "(T1.[RptDtaAssinatura] >= @AV14DatInicio)");
         }
         else
         {
            // Place 1 is @AV14DatInicio in H00BM2, H00BM3 and H00BM13 alike, so this flag marks
            // the unused start date in all three.
            GXv_int1[1] = 1;
         }
         if ( ! (DateTime.MinValue==AV11DatFim) )
         {
            AddWhere(sWhereString, "(T1.[RptDtaAssinatura] <= @AV11DatFim)");
         }
         else
         {
            // Place 2 is @AV11DatFim in each of the three lists.
            GXv_int1[2] = 1;
         }
         // The conditions go before tail, so for the paged cursor they filter inside the derived
         // table and the row numbers count only matching reports.
         scmdbuf.Append(sWhereString);
         scmdbuf.Append(tail);
         return new Object[] {scmdbuf.ToString(), GXv_int1} ;
      }

      /// <summary>
      /// Builds the text of the three cursors declared as "scmdbuf" (0, 1 and 5) from the dates in
      /// dynConstraints[0] and [1]; any other cursor falls through to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Replace puts the ROW_NUMBER column just before the outer FROM. The closing
                     // bracket in the search text keeps it off the [TRPT001Resumo] joins, so only
                     // one spot matches. The tail keeps rows GXPagingFrom2 to GXPagingTo2, and a
                     // To below From lifts the upper bound to the largest bigint; for example,
                     // From 21 and To 0 return every row from the 21st on. nparms 7 covers the
                     // RUC, the two dates and the four paging values.
                     return Filtered( "SELECT * FROM (SELECT T1.[RptRucEmi], T1.[RptDtaAssinatura], T1.[RptSeq], T1.[RptStatus], T1.[RptRepCodigo], "+QtdComprovantes.Replace(" FROM ([TRPT001]", ", ROW_NUMBER() OVER ( ORDER BY T1.[RptRucEmi], T1.[RptDtaAssinatura], T1.[RptSeq] ) AS GX_ROW_NUMBER FROM ([TRPT001]"), ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END) ORDER BY GX_ROW_NUMBER", (DateTime)dynConstraints[0], (DateTime)dynConstraints[1], 7);
               case 1 :
                     // Counts under the same conditions but without the join, since only T1
                     // columns are filtered.
                     return Filtered( "SELECT COUNT(*) FROM [TRPT001] T1 WITH (NOLOCK)", "", (DateTime)dynConstraints[0], (DateTime)dynConstraints[1], 3);
               case 5 :
                     return Filtered( "SELECT T1.[RptStatus], T1.[RptDtaAssinatura], T1.[RptRucEmi], T1.[RptRepCodigo], T1.[RptSeq] FROM [TRPT001] T1 WITH (NOLOCK)", " ORDER BY T1.[RptRucEmi], T1.[RptDtaAssinatura], T1.[RptSeq]", (DateTime)dynConstraints[0], (DateTime)dynConstraints[1], 3);
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Each definition is wrapped in def's order, so a cursor's position here is the number that
      /// getDynamicStatement and getResults switch on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         };
      }

      /// <summary>
      /// Shared by all instances and filled on the first cursorDefinitions call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // One definition for each place a name appears in the text, in that order: RUC, start,
            // end, then From, To, From, To as the paging tail uses them.
            Object[] prmH00BM2 = new Object[] {
            new ParDef("@AV34RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@AV14DatInicio",GXType.Date,8,0) ,
            new ParDef("@AV11DatFim",GXType.Date,8,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmH00BM3 = new Object[] {
            new ParDef("@AV34RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@AV14DatInicio",GXType.Date,8,0) ,
            new ParDef("@AV11DatFim",GXType.Date,8,0)
            };
            Object[] prmH00BM10 = new Object[] {
            };
            Object[] prmH00BM11 = new Object[] {
            };
            Object[] prmH00BM12 = new Object[] {
            };
            Object[] prmH00BM13 = new Object[] {
            new ParDef("@AV34RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@AV14DatInicio",GXType.Date,8,0) ,
            new ParDef("@AV11DatFim",GXType.Date,8,0)
            };
            // The "scmdbuf" entries get their text from getDynamicStatement. H00BM11 and H00BM12
            // run the same statement and share one layout in getResults.
            def= new CursorDef[] {
                new CursorDef("H00BM2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BM2,11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00BM3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BM3,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00BM10", "SELECT TOP 1 [ParPerArqExportacao], [ParMaxArqExportacao] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BM10,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00BM11", "SELECT TOP 1 [ParExpLimite], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BM11,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00BM12", "SELECT TOP 1 [ParExpLimite], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BM12,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00BM13", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BM13,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Each buf slot is a one-element array. A nullable column's wasNull flag takes the next
      /// slot, which shifts every later slot by one.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 7, the row number, is not read. buf[6] gets the receipt count, which
               // COALESCE keeps from being null.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                     ((int[]) buf[2])[0] = rslt.getInt(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((long[]) buf[4])[0] = rslt.getLong(5);
                     ((bool[]) buf[5])[0] = rslt.wasNull(5);
                     ((long[]) buf[6])[0] = rslt.getLong(6);
                     return;
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     return;
               case 2 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((long[]) buf[2])[0] = rslt.getLong(2);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     return;
               // H00BM11 and H00BM12 read the same two columns.
               case 3 :
               case 4 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((long[]) buf[2])[0] = rslt.getLong(2);
                     return;
               // The slot order follows H00BM13's select, with status first and RUC third.
               case 5 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 12);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((int[]) buf[5])[0] = rslt.getInt(5);
                     return;
         }
      }

      /// <summary>
      /// Passes the values to the base class unchanged.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object [] parms )
         => base.setParameters(cursor, stmt, parms);
   }
}
