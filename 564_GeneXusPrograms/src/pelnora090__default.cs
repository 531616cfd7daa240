/*
 * Supplies the three lookups of the scheduled-tasks page and unpacks their rows into typed buffers
 * by cursor index. H00AM2 finds a branch by its code and also returns that branch's 12-character
 * RUC. H00AM3 and H00AM4 are keyed by a RUC, so they need such a value before they can run. The
 * definitions are built once into the static def table, and getCursors exposes them in the order
 * getResults expects.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of the page pelnora090 (457_GeneXusPrograms/src/pelnora090.cs), the company's
   /// scheduled tasks: H00AM2 reads the branch's product row (TNUC007Produtos: environment) with its
   /// RUC (TNUC007) and the company's receipt confirmation (TNUC007RUT), H00AM3 the company's VOC key,
   /// H00AM4 the stored row of one task type (TNUC007RUTTareasAgendadas).
   /// </summary>
   public class pelnora090__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Static and lazily filled, shared by every instance; index 0 to 2 matches the cases in
      /// getResults.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00AM2;
            prmH00AM2 = new Object[] {
            new ParDef("@AV22Varia_1Codigoempresa",GXType.Decimal,10,0)
            };
            // The RUC is bound as NChar 12, the same width getResults uses when it reads EmpRuc
            // back with getString(…, 12).
            Object[] prmH00AM3;
            prmH00AM3 = new Object[] {
            new ParDef("@AV22Varia_2Rucempresa",GXType.NChar,12,0)
            };
            // H00AM4 filters on both the RUC and the task type (Int16), so TOP 1 returns at most
            // the one stored row for that pair, or none.
            Object[] prmH00AM4;
            prmH00AM4 = new Object[] {
            new ParDef("@AV22Varia_2Rucempresa",GXType.NChar,12,0) ,
            new ParDef("@AV33TarTipo",GXType.Int16,4,0)
            };
            // All three are single-row lookups, each with 1 in the count argument and true as the
            // last flag.
            def= new CursorDef[] {
                new CursorDef("H00AM2", "SELECT TOP 1 T1.[ProCodigo], T2.[EmpRuc], T1.[EmpCodigo], T1.[EmpAmbiente], T3.[EmpCFERecConfirmacao] FROM (([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) INNER JOIN [TNUC007RUT] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc]) WHERE T1.[EmpCodigo] = @AV22Varia_1Codigoempresa ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AM2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00AM3", "SELECT TOP 1 [EmpVOCChave], [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV22Varia_2Rucempresa ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AM3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00AM4", "SELECT TOP 1 [EmpTarTipo], [EmpRuc], [EmpTarStatus], [EmpTarDataInicio] FROM [TNUC007RUTTareasAgendadas] WITH (NOLOCK) WHERE [EmpRuc] = @AV22Varia_2Rucempresa and [EmpTarTipo] = @AV33TarTipo ORDER BY [EmpRuc], [EmpTarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AM4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The environment (column 4) is read as a short without a null flag. The receipt
               // confirmation (column 5) has its flag in slot 5, so a missing confirmation shows
               // as true there and its value in slot 4 should not be relied on.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // The VOC key may be null, and slot 1 tells the caller so. The RUC comes back as a
               // 12-character string in slot 2.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  return;
               // EmpTarStatus is read as text, not as a number. The start date in slot 3 has its
               // null flag in slot 4, so a task stored without a start date can be told apart from
               // one that has a date.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
         }
      }

   }

}
