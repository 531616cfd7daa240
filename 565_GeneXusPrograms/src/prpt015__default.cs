/*
 * Provides the eight SQL statements of prpt015 to the data-store layer and moves values into and
 * out of them. getCursors builds the statement table once per process in a static array. It wraps
 * the two queries as row-reading cursors and the six deletes as update cursors, and their
 * positions are the cursor numbers the caller later passes to getResults and setParameters.
 * getResults copies the current row of query 0 or 1 into the caller's one-element buffers.
 * setParameters binds the caller's values by position, so the ParDef lists, the SQL placeholders
 * and the caller's arrays must all keep the same order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of prpt015 (the attempt count of a rejected daily report): P00VL2 reads the configured
   /// attempts of the daily-report task (TNUC022, task type 6), P00VL3 the issuer's rejected reports of
   /// that day (TRPT001, status 3), newest sequence first, P00VL4 deletes one report and P00VL5-P00VL9
   /// delete the rows of a report's sequence in its detail tables.
   /// </summary>
   public class prpt015__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions in the returned array are the cursor numbers: 0 and 1 are the queries, 2 deletes
      /// the report row and 3-7 delete the detail rows. Reordering this list changes which
      /// statement each number runs and which case of getResults or setParameters applies.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array is built, because def is filled lazily and indexing it while
         // still null would throw.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         };
      }

      /// <summary>
      /// Static, so every instance shares one table, built on the first getCursors call and reused
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00VL2;
            prmP00VL2 = new Object[] {
            };
            Object[] prmP00VL3;
            prmP00VL3 = new Object[] {
            new ParDef("@AV12EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV9DataReporte",GXType.Date,8,0)
            };
            Object[] prmP00VL4;
            prmP00VL4 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@RptSeq",GXType.Int32,5,0)
            };
            // One parameter list serves all five detail deletes, because each filters on issuer,
            // date and sequence in the same order as the shared where clause below.
            Object[] prmP00VL5;
            prmP00VL5 = new Object[] {
            new ParDef("@AV12EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV9DataReporte",GXType.Date,8,0) ,
            new ParDef("@AV20RptSeq",GXType.Int32,5,0)
            };
            // Appended to each detail-table delete so that all five remove the rows of exactly one
            // report sequence; the placeholder order must stay issuer, date, sequence to match
            // prmP00VL5.
            string where = " WHERE [RptRucEmi] = @AV12EmpRUC and [RptDtaAssinatura] = @AV9DataReporte and [RptSeq] = @AV20RptSeq";
            // P00VL2 keeps only the first type-6 task row by company code. P00VL3 reads with
            // UPDLOCK, so the rejected rows it returns stay locked for the transaction while the
            // deletes run on the same keys.
            def= new CursorDef[] {
                new CursorDef("P00VL2", "SELECT TOP 1 [TarTipo], [TarConfQtdIntentos], [TarEmpCodigo] FROM [TNUC022] WITH (NOLOCK) WHERE [TarTipo] = 6 ORDER BY [TarEmpCodigo], [TarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VL2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00VL3", "SELECT [RptDtaAssinatura], [RptStatus], [RptRucEmi], [RptIntentosRechazo], [RptSeq] FROM [TRPT001] WITH (UPDLOCK) WHERE ([RptRucEmi] = @AV12EmpRUC and [RptDtaAssinatura] = @AV9DataReporte) AND ([RptStatus] = 3) ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VL3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00VL4", "DELETE FROM [TRPT001]  WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VL4)
               ,new CursorDef("P00VL5", "DELETE FROM [TRPT001ResumoAnulados]" + where, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VL5)
               ,new CursorDef("P00VL6", "DELETE FROM [TRPT001ResumoUtilizados]" + where, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VL5)
               ,new CursorDef("P00VL7", "DELETE FROM [TRPT001ResumoTotais]" + where, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VL5)
               ,new CursorDef("P00VL8", "DELETE FROM [TRPT001Retornos]" + where, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VL5)
               ,new CursorDef("P00VL9", "DELETE FROM [TRPT001Resumo]" + where, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VL5)
            };
         }
      }

      /// <summary>
      /// Columns are read by their 1-based position in the SELECT list. Each nullable count is
      /// followed in the next buffer slot by its null flag, so the caller can tell a stored zero
      /// from a missing value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00VL2 row: task type, configured attempt count with its null flag, company code.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               // P00VL3 row: signing date, status, issuer RUC read as 12 characters, rejection
               // attempts with null flag, and sequence, in the buffer order the caller expects.
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Only the P00VL3 query binds two values, issuer and date.
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  return;
               // Every other parameterized statement binds issuer, date and sequence in that
               // order; P00VL4 and the five detail deletes all share this shape.
               default :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
         }
      }

   }

}
