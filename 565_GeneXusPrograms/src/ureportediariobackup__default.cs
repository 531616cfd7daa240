/*
 * Supplies the five read queries of the daily report, binds their inputs and unpacks their rows.
 * getCursors builds the static definitions once. setParameters fills each cursor's inputs from the
 * caller's parms array, and getResults copies each fetched row into typed one-element buffers. All
 * three share one cursor numbering, the index in getCursors, so a query that is added or moved
 * must be matched in both switches.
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
   /// Statements of ureportediariobackup (the daily report's older window), as ureportediarioold's build
   /// has them with its status lists fixed: W001K2 the issuers in status 1 or 2 (TNUC007RUT), W001K3 the
   /// active branch of one company (TNUC007), W001K4 the issuer's last report received, in process or
   /// imported (TRPT001 status 2, 5, 6, 7), W001K5 its generated reports (status 1) of one day and W001K6
   /// all its generated reports.
   /// </summary>
   public class ureportediariobackup__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmW001K2;
            prmW001K2 = new Object[] {
            };
            Object[] prmW001K3;
            prmW001K3 = new Object[] {
            new ParDef("@AV7EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmW001K4;
            prmW001K4 = new Object[] {
            new ParDef("@AV8EmpRUC",GXType.NChar,12,0)
            };
            Object[] prmW001K5;
            prmW001K5 = new Object[] {
            new ParDef("@AV8EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV6Data",GXType.Date,8,0)
            };
            // W001K4 sorts by RptDtaAssinatura DESC, then RptSeq DESC, and keeps TOP 1, so it
            // returns the newest date and, within that date, the highest sequence. Among (D, 3),
            // (D, 5) and (D-1, 9) it returns (D, 5). W001K6 reuses prmW001K4 because its only
            // input is the same RUC.
            def= new CursorDef[] {
                new CursorDef("W001K2", "SELECT [EmpStatus], [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpStatus] IN (1,2) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmW001K2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("W001K3", "SELECT TOP 1 T1.[EmpStatus], T2.[EmpCodigo], T2.[EmpSucStatus], T1.[EmpRuc] FROM ([TNUC007RUT] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE (T2.[EmpCodigo] = @AV7EmpCodigo) AND (T2.[EmpSucStatus] = 1) AND (T1.[EmpStatus] IN (1,2)) ORDER BY T2.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmW001K3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("W001K4", "SELECT TOP 1 [RptSeq], [RptStatus], [RptRucEmi], [RptDtaAssinatura] FROM [TRPT001] WITH (NOLOCK) WHERE ([RptRucEmi] = @AV8EmpRUC) AND ([RptStatus] IN (6,2,5,7)) ORDER BY [RptRucEmi], [RptDtaAssinatura] DESC, [RptSeq] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmW001K4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("W001K5", "SELECT [RptStatus], [RptDtaAssinatura], [RptRucEmi], [RptSeq], [RptRepCodigo] FROM [TRPT001] WITH (NOLOCK) WHERE ([RptRucEmi] = @AV8EmpRUC and [RptDtaAssinatura] = @AV6Data) AND ([RptStatus] = 1) ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmW001K5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("W001K6", "SELECT [RptStatus], [RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRepCodigo] FROM [TRPT001] WITH (NOLOCK) WHERE ([RptRucEmi] = @AV8EmpRUC) AND ([RptStatus] = 1) ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmW001K4,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // RUC columns are read with getString at length 12, the width of the NChar(12)
               // parameters that filter on them.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  return;
               // W001K5 and W001K6 select the same columns in a different order, so their buffers
               // differ: the date is buf[1] here but buf[2] in case 4. RptRepCodigo is the only
               // column paired with wasNull, in buf[5]; wasNull(5) reports on the column just read
               // by getLong(5).
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
         }
      }

      /// <summary>
      /// Binds values by position from parms. Cursor 1 needs a boxed long, since unboxing a boxed
      /// int as long throws InvalidCastException. Cursors 2 to 4 need a string, and cursor 3 also
      /// needs a DateTime in parms[1]. Cursor 0 has no case because W001K2 takes no parameters.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // W001K3's parameter is declared Decimal(10,0) but is bound from a long.
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // W001K4 and W001K6 share one case because both take only the RUC.
               case 2 :
               case 4 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  return;
         }
      }

   }

}
