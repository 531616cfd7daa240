/*
 * Looks up one receipt in two tables by issuer RUC, type, series and number. Cursor 0 reads the
 * web copy in TWEB001 with its two long text columns, and cursor 1 reads the matching TCFE001 rows
 * by the same four values. Both statements are built once into the static def array. getCursors
 * hands them out in that order, and getResults unpacks each row by the same index.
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
   /// Statements of the receipt page (hweb002), in the order of its Load's lookups: H009K2 the receipt
   /// kept for the web (TWEB001, by issuer RUC, type, series and number: its company, its data as
   /// SDTCFE001's JSON and its XML between companies), H009K3 the issued receipt (TCFE001) by the same
   /// keys, as pweb007 reads both tables to build this page's link.
   /// </summary>
   public class hweb002__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built on the first getCursors call and kept in the static field for every instance.
         if ( def == null )
         {
            // Both lists declare the same four parameters in the order the where-clauses use them:
            // RUC, type, series, number.
            Object[] prmH009K2 = new Object[] {
            new ParDef("@AV10WebEmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV7WebCFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV9WebCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV8WebCFENumero",GXType.Int32,7,0)
            };
            Object[] prmH009K3 = new Object[] {
            new ParDef("@AV10WebEmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV7WebCFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV9WebCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV8WebCFENumero",GXType.Int32,7,0)
            };
            // H009K2 takes TOP 1 with a fetch size of 1. H009K3 has no TOP and a fetch size of
            // 100, so it returns every TCFE001 row with the four values. Both read with NOLOCK,
            // without taking shared locks.
            def= new CursorDef[] {
                new CursorDef("H009K2", "SELECT TOP 1 [WebCFENumero], [WebCFESerie], [WebCFETipo], [WebEmpRuc], [WebEmpCodigo], [WebCFEDatos], [WebCFEXMLEE] FROM [TWEB001] WITH (NOLOCK) WHERE [WebEmpRuc] = @AV10WebEmpRuc and [WebCFETipo] = @AV7WebCFETipo and [WebCFESerie] = @AV9WebCFESerie and [WebCFENumero] = @AV8WebCFENumero ORDER BY [WebEmpRuc], [WebCFETipo], [WebCFESerie], [WebCFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009K2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H009K3", "SELECT [CFENumero], [CFESerie], [CFEtipo], [CFEEmpRuc], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE [CFEEmpRuc] = @AV10WebEmpRuc and [CFEtipo] = @AV7WebCFETipo and [CFESerie] = @AV9WebCFESerie and [CFENumero] = @AV8WebCFENumero ORDER BY [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009K3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The company and the two long text columns are nullable, and each is followed by
               // its null flag. The four key columns are read without one.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  return;
               // Same key layout as cursor 0, then EmpCodigo, with no null flags.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
         }
      }

   }

}
