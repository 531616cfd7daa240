/*
 * Looks up at most one TENT001 row by its five key values (company RUC, issuer, type, series,
 * number) and copies the row's columns into buffers the caller supplies. getCursors builds the
 * query definition once and wraps it in a for-each cursor. getResults then reads each fetched row
 * by column position into one-element typed arrays, with a null flag for the import timestamp.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class hent025__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares one definition array once it has been built.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // The definition is built only on the first call; later calls reuse it.
         if ( def == null )
         {
             Object[] prmH00IW3;
             // The five key parameters, with types and lengths that match the columns they filter.
             prmH00IW3 = new Object[] {
             new ParDef("@AV11EmpRuc",GXType.NChar,12,0) ,
             new ParDef("@AV8ENTRucEmi",GXType.NChar,12,0) ,
             new ParDef("@AV10ENTTipo",GXType.Int16,3,0) ,
             new ParDef("@AV9ENTSerie",GXType.NVarChar,2,0) ,
             new ParDef("@AV7ENTNumero",GXType.Int32,7,0)
             } ;
             // TOP 1 plus an equality match on each key column returns at most one row. NOLOCK
             // reads without taking shared locks.
             def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                 new GeneXus.Data.NTier.ADO.CursorDef("H00IW3", "SELECT TOP 1 [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntDtaHraImportacao] FROM [TENT001] WITH (NOLOCK) WHERE [EmpRuc] = @AV11EmpRuc and [EntRutEmi] = @AV8ENTRucEmi and [EntTipo] = @AV10ENTTipo and [EntSerie] = @AV9ENTSerie and [EntNumero] = @AV7ENTNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IW3, 1,GxCacheFrequency.OFF,false,true )
             };
          }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each buffer slot follows the SELECT column order. Columns 4 and 5 are read as
               // 12-character strings. buf[6] holds whether column 6 was NULL, checked right after
               // it is read.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  break;
         }
      }

   }

}
