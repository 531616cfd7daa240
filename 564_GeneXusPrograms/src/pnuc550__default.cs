/*
 * Defines two read-only SQL Server statements for pnuc550 and copies their columns into the
 * caller's buffers. getCursors builds the shared definitions once and wraps each in a
 * ForEachCursor. Cursor 0 reads at most one TCAE001 row, and cursor 1 reads every TCFE001Refer row
 * of one receipt key in CFERefSeq order. getResults fills buf for the cursor index it is given, so
 * its buffer positions must match the layout the caller allocated.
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
   /// Statements of pnuc550 (215, renvivel002's copy of an issued receipt into digitation): the
   /// special type of the CAE the receipt was numbered from (TCAE001 by its sequence), and the
   /// references of the source receipt (TCFE001Refer by the receipt's key), with their amount,
   /// currency and exchange rate. Written from the values its routines pass and the buffers they read,
   /// over the reorganization's tables.
   /// </summary>
   public class pnuc550__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed. On the first call it fills the static array, and later
         // calls return cursors over the same definitions.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions, built lazily by
      /// cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP017O2;
          prmP017O2 = new Object[] {
          new ParDef("@AV25CAESeq",GXType.Decimal,10,0)
          };
          Object[] prmP017O3;
          prmP017O3 = new Object[] {
          new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV10CFETipo",GXType.Int16,3,0) ,
          new ParDef("@AV9CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@AV8CFENumero",GXType.Int32,7,0)
          };
          // Both reads use NOLOCK, so they can see rows from uncommitted transactions. P017O3
          // orders by the full key plus CFERefSeq, so references come back in sequence order.
          def= new CursorDef[] {
              new CursorDef("P017O2", "SELECT TOP 1 [CAESeq], [CAETipoCAEEspecial] FROM [TCAE001] WITH (NOLOCK) WHERE [CAESeq] = @AV25CAESeq ORDER BY [CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017O2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P017O3", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFERefNro], [CFERefSerie], [CFERefTipDoc], [CFERefData], [CFERefMonto], [CFERefTpoMoneda], [CFERefTipCambio], [CFERefSeq] FROM [TCFE001Refer] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV10CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017O3,100, GxCacheFrequency.OFF ,false,false )
          };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf[2] records whether CAETipoCAEEspecial was null, so the short in buf[1] is
               // meaningful only when that flag is false.
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     return;
               // Columns are read in SELECT order, but the buffer index drifts ahead because
               // amount, currency and exchange rate each add a null flag. For example, column 9
               // (CFERefMonto) goes to buf[8] with its flag in buf[9], which leaves CFERefSeq,
               // column 12, in buf[14].
               case 1 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((string[]) buf[5])[0] = rslt.getVarchar(6);
                     ((short[]) buf[6])[0] = rslt.getShort(7);
                     ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                     ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                     ((bool[]) buf[9])[0] = rslt.wasNull(9);
                     ((string[]) buf[10])[0] = rslt.getVarchar(10);
                     ((bool[]) buf[11])[0] = rslt.wasNull(10);
                     ((decimal[]) buf[12])[0] = rslt.getDecimal(11);
                     ((bool[]) buf[13])[0] = rslt.wasNull(11);
                     ((short[]) buf[14])[0] = rslt.getShort(12);
                     return;
         }
      }

   }

}
