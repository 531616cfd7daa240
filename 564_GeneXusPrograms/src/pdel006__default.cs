/*
 * Supplies two single-row reads for looking up a company's signing service. The first, keyed by
 * RUC, yields the company's schema code and that schema's service code; the second, keyed by a
 * service code, yields the server, port, base URL and protocol. getCursors builds the shared
 * statement table on first use and wraps each entry in a read cursor. getResults then copies the
 * current row of cursor 0 or 1 into the caller's buffer slots by column position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the signing-service call: P006K2 reads the signing service of the company's schema
   /// (TNUC007RUT with TNUC008) and P006K3 that service's address (TNUC011).
   /// </summary>
   public class pdel006__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Fills the static def table before it is indexed; the position order of the table fixes
         // the cursor numbers that getResults switches on.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The table is static, so it is built once and reused by every instance.
         if ( def == null )
         {
            Object[] prmP006K2;
            prmP006K2 = new Object[] {
            new ParDef("@AV39EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP006K3;
            prmP006K3 = new Object[] {
            new ParDef("@AV9EmpWsvFirmaIxdavel",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P006K2", "SELECT TOP 1 T1.[EmpEsqCodigo] AS EmpEsqCodigo, T1.[EmpRuc], T2.[WsvAssFirma] FROM ([TNUC007RUT] T1 WITH (NOLOCK) LEFT JOIN [TNUC008] T2 WITH (NOLOCK) ON T2.[EsqCodigo] = T1.[EmpEsqCodigo]) WHERE T1.[EmpRuc] = @AV39EmpRuc ORDER BY T1.[EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006K2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006K3", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvPorta], [WsvURLBase], [WsvProtocolo] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV9EmpWsvFirmaIxdavel ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006K3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Both the schema code and the service code can be null, the latter through the
               // LEFT JOIN when no TNUC008 row matches, so each is followed by its null flag; the
               // RUC is read as 12 fixed characters.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // The port is the only nullable column here, so its flag shifts the base URL and
               // protocol one slot past their column numbers.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  return;
         }
      }

   }

}
