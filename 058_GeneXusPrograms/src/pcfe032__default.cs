/*
 * Looks up a single document row by its identifying key and copies the row's columns into
 * caller-supplied buffers. Cursor 0 reads table TCFE001 keyed by a numeric company code. Cursor 1
 * reads table TENT001 keyed by a 12-character RUC. Both cursors also match on type, series and
 * number. getCursors builds the shared static definitions on its first call and then wraps each
 * one in a ForEachCursor. getResults uses the cursor index to choose a column layout, so each
 * caller's buffer array must follow that cursor's slot order.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.GXSqlHelper;
using System;

namespace GeneXus.Programs
{
   public class pcfe032__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares the one definition set that cursorDefinitions builds on
      /// first use.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         // This call has to come before the def[0] and def[1] reads, because def stays null until
         // it runs.
         cursorDefinitions();
         // Array positions 0 and 1 follow the order of def and the case labels in getResults;
         // reordering any one of the three breaks the column mapping.
         Cursor[] cursors = new Cursor[1 + 1] ;
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01HT2;
            // Parameter order follows the @ placeholders in the P01HT2 SQL. This query and P01HT3
            // share the type, series and number parameters and differ only in the first key: a
            // 64-bit company code here, a 12-character RUC there.
            prmP01HT2 = new Object[] {
            new ParDef("@AV75EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV213CFERefTipo",GXType.Int16,3,0) ,
            new ParDef("@AV61CFERefSerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV60CFERefNro",GXType.Int32,7,0)
            };
            Object[] prmP01HT3;
            prmP01HT3 = new Object[] {
            new ParDef("@AV85EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV213CFERefTipo",GXType.Int16,3,0) ,
            new ParDef("@AV61CFERefSerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV60CFERefNro",GXType.Int32,7,0)
            };
            // TOP 1 limits each query to at most one row, and the WITH (NOLOCK) hint reads without
            // taking shared locks on the table.
            def= new CursorDef[] {
                new CursorDef("P01HT2", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFETotMntGrid], [CFETotTipMoeda] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV75EmpCodigo and [CFEtipo] = @AV213CFERefTipo and [CFESerie] = @AV61CFERefSerie and [CFENumero] = @AV60CFERefNro ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HT2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01HT3", "SELECT TOP 1 [EmpRuc], [EntNumero], [EntSerie], [EntTipo], [EntTotMntTotal], [EntTotTipMoneda], [EntRutEmi] FROM [TENT001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV85EmpRUC and [EntTipo] = @AV213CFERefTipo) AND ([EntSerie] = @AV61CFERefSerie) AND ([EntNumero] = @AV60CFERefNro) ORDER BY [EmpRuc], [EntTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HT3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The buffer has seven slots for six columns: slot 5 holds the null flag of column
               // 5, so column 6 goes into slot 6.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  break;
               // Columns 1 and 7 are read as fixed 12-character strings, which match the NChar(12)
               // width of the RUC key.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 12);
                  break;
         }
      }

   }

}
