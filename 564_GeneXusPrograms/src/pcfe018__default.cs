/*
 * Declares the three read-only SQL Server queries that the web service call procedure runs through
 * a data store provider, and turns each fetched row into typed values. getCursors builds the
 * shared definitions on first use and wraps each one in a cursor, so cursor number 0, 1 or 2 given
 * by the caller selects the matching query. getResults then copies the current row's columns into
 * the caller's one-element buffers in a fixed order, with a null flag after every column that may
 * be null.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// The queries of the DGI web service call (pcfe018): P001L2 the company by its code (TNUC007),
   /// P001L3 the RUC's settings (TNUC007RUT) with the web services of its scheme (TNUC008),
   /// P001L4 the log switch of the parameters (GALRORIO).
   /// </summary>
   public class pcfe018__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order must match def, because callers address queries by their position here.
      /// </summary>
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
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls reuse them.
         if ( def == null )
         {
            Object[] prmP001L2;
            prmP001L2 = new Object[] {
            new ParDef("@AV30EmpCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP001L3;
            prmP001L3 = new Object[] {
            new ParDef("@AV45EmpRuc",GXType.NChar,12,0)
            } ;
            Object[] prmP001L4;
            prmP001L4 = new Object[] {
            } ;
            // Every query reads with NOLOCK and keeps only the first row, ordered by the key, so a
            // lookup returns one row or none.
            def= new CursorDef[] {
                new CursorDef("P001L2", "SELECT TOP 1 [EmpCodigo], [EmpNomComercial], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV30EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001L3", "SELECT TOP 1 T1.[EmpEsqCodigo] AS EmpEsqCodigo, T1.[EmpRuc], T1.[EmpResAno], T2.[EsqWsvCodigo] AS EmpEsqWsvCodigo, T2.[EsqDgiCnRWsvCodigo], T2.[EsqDgiCnsWsvCodigo] FROM ([TNUC007RUT] T1 WITH (NOLOCK) LEFT JOIN [TNUC008] T2 WITH (NOLOCK) ON T2.[EsqCodigo] = T1.[EmpEsqCodigo]) WHERE T1.[EmpRuc] = @AV45EmpRuc ORDER BY T1.[EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001L4", "SELECT TOP 1 [ParLogHabilitado], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Buffer positions follow the order in which the procedure registered its arrays with the
      /// provider, so adding or moving a column here means changing both sides.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 12);
                  return;
               // The LEFT JOIN keeps the RUC row even when no scheme matches; the web service
               // columns then come back null and their flags in buf[7] and buf[9] are set to true.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getString(2, 12);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  return;
               // The settings table is read without a filter, so this is simply the row with the
               // lowest ParCodigo.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
