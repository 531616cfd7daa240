/*
 * Runs one parameterized read, H00662, and copies each row it returns into the caller's buffers.
 * getCursors first makes sure the shared statement definitions exist, then wraps definition 0 as a
 * forward-reading cursor. While that cursor is read, getResults is called with index 0 and moves
 * the fifteen selected columns into slots 0 to 14, one value per slot.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statement of hent013 (which no part holds), from the values its Load event reads: H00662 the
   /// items of the received receipt (TENT001Items) by its key, in their order, with the receipt's
   /// currency (TENT001).
   /// </summary>
   public class hent013__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Builds the definitions only on the first call. Because def is static, every later call and
      /// every instance reuses the same array.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The five values form the full key of one receipt and are listed in the order their
            // placeholders appear in the WHERE clause.
            Object[] prmH00662;
            prmH00662 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,3,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,7,0)
            };
            // The inner join on all five key columns copies the header's currency onto every item
            // row, so items without a header row are not returned. Ordering by the key and then
            // EntIteSecuencial returns the items in sequence.
            def= new CursorDef[] {
                new CursorDef("H00662", "SELECT T1.[EntIteSecuencial], T1.[EntIteNombre], T1.[EntIteDescripcion], T1.[EntItePreUnitario], T1.[EntIteCantidad], T1.[EntIteUniMedida], T1.[EntItePctRecargo], T1.[EntIteMntRecargo], T1.[EntIteIndFacturacion], T1.[EntItePctDescuento], T1.[EntIteMntDescuento], T1.[EntIteIndAgeResponsable], T1.[EntIteNCM], T1.[EntIteMonto], T2.[EntTotTipMoneda] FROM ([TENT001Items] T1 WITH (NOLOCK) INNER JOIN [TENT001] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc] AND T2.[EntRutEmi] = T1.[EntRutEmi] AND T2.[EntTipo] = T1.[EntTipo] AND T2.[EntSerie] = T1.[EntSerie] AND T2.[EntNumero] = T1.[EntNumero]) WHERE T1.[EmpRuc] = @EmpRuc and T1.[EntRutEmi] = @EntRutEmi and T1.[EntTipo] = @EntTipo and T1.[EntSerie] = @EntSerie and T1.[EntNumero] = @EntNumero ORDER BY T1.[EmpRuc], T1.[EntRutEmi], T1.[EntTipo], T1.[EntSerie], T1.[EntNumero], T1.[EntIteSecuencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00662,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Column indexes on rslt start at 1 and buffer slots at 0, so column n lands in slot n - 1.
      /// Each buffer must be a one-element array of exactly the cast type, or the cast throws.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                  ((string[]) buf[11])[0] = rslt.getVarchar(12);
                  ((string[]) buf[12])[0] = rslt.getVarchar(13);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(14);
                  ((string[]) buf[14])[0] = rslt.getVarchar(15);
                  return;
         }
      }

   }

}
