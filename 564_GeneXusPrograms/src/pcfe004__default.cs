/*
 * Defines five fixed SQL Server reads and copies each fetched row into typed buffers. getCursors
 * builds the definitions once and wraps each in a read cursor. A cursor's position in the returned
 * array is the number getResults switches on. The buffers come from the caller, and every value
 * lands at index 0 of a one-element array in the slot order set by its case in getResults. A
 * column added to a SELECT therefore needs a matching slot in that case.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of 345's pcfe004 (the receipts' validation before sending), written from its use:
   /// P001D2 reads the company (TNUC007) by code, P001D3 its schema and exempt flag by RUC, P001D4 and
   /// P001D6 a stored receipt's status (TCFE001), P001D5 the parameters (GALRORIO). 103's copy of these
   /// statements names the tables of another schema (Empresa, CFE, Parametros) and reads two columns
   /// fewer.
   /// </summary>
   public class pcfe004__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Every call returns new cursor objects over the same shared definitions. The order here
      /// must match def, because cursor 0 is P001D2 and cursor 4 is P001D6, and getResults uses the
      /// same numbers.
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
         };
      }

      /// <summary>
      /// Static, so one set of definitions serves every instance; it stays null until the first
      /// getCursors call fills it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check means the array is built on the first call only; later calls reuse the
         // stored one.
         if ( def == null )
         {
            Object[] prmP001D2;
            // Each ParDef gives an @ parameter's name, type, length and decimals: the company code
            // as a 10-digit Decimal with no decimals, the RUC as a 12-character NChar.
            prmP001D2 = new Object[] {
            new ParDef("@AV108EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP001D3;
            prmP001D3 = new Object[] {
            new ParDef("@AV156EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP001D4;
            prmP001D4 = new Object[] {
            new ParDef("@AV108EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV88CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV82CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV64CFENumero",GXType.Int32,7,0)
            };
            // P001D5 takes no parameters. Its TOP 1 with ORDER BY [ParCodigo] returns the
            // parameter row with the lowest code, or no row when GALRORIO is empty.
            Object[] prmP001D5;
            prmP001D5 = new Object[] {
            };
            Object[] prmP001D6;
            prmP001D6 = new Object[] {
            new ParDef("@AV108EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV88CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV82CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV64CFENumero",GXType.Int32,7,0)
            };
            // Every statement is TOP 1, so each cursor yields at most one row, and a key with no
            // match yields none. WITH (NOLOCK) reads take no shared locks and do not wait on
            // writers' locks. P001D4 and P001D6 are the same query on the same four-part key.
            def= new CursorDef[] {
                new CursorDef("P001D2", "SELECT TOP 1 [EmpCodigo], [EmpRuc], [EmpValidarDadosV15] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV108EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001D2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001D3", "SELECT TOP 1 [EmpRuc], [EmpEsqCodigo], [EmpContriExonerado] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV156EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001D3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001D4", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatus], [CAESeq], [FxaCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV108EmpCodigo and [CFEtipo] = @AV88CFETipo and [CFESerie] = @AV82CFESerie and [CFENumero] = @AV64CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001D4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001D5", "SELECT TOP 1 [ParWebSincronizar], [ParExpLimite], [ParUICotizacion], [ParFormatoV19], [ParValToleranciaMontos], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001D5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001D6", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatus], [CAESeq], [FxaCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV108EmpCodigo and [CFEtipo] = @AV88CFETipo and [CFESerie] = @AV82CFESerie and [CFENumero] = @AV64CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001D6,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row by 1-based column position. After a getter, wasNull with the same
      /// position records whether that column was null, which is why a nullable column takes two
      /// buffer slots.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P001D2: the RUC is read as a fixed 12-character string, the same length as the
               // NChar parameter of P001D3.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // P001D3: the schema code and the exempt flag each carry a null flag, so buf[2] and
               // buf[4] tell whether the RUC row has them set.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // P001D4 and P001D6 select the same seven columns in the same order, so one layout
               // serves both; only FxaCodigo, column 7, gets a null flag.
               case 2 :
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  return;
               // P001D5: buffer slots drift from column numbers as null flags are added. For
               // example, column 4, ParFormatoV19, lands in buf[5] with its flag in buf[6], while
               // ParValToleranciaMontos and ParCodigo carry no flag.
               case 3 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  return;
         }
      }

   }

}
