/*
 * Defines the single cursor used by dp_declaracion: its parameter list, its fixed SQL text and how
 * each fetched row is copied into the caller's buffers. getCursors builds the definition on first
 * use and wraps it in a ForEachCursor. getResults then fills slot 0 of each buffer for every row.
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
   /// The statement of dp_declaracion (written in 564 with it): P00HE3, one page of a company's
   /// suppliers' declarations (Declaracion) under the filters that dp_count_declaracion's statement
   /// takes (a zero or blank filter takes every value), in the same order.
   /// </summary>
   public class dp_declaracion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built once and shared by every instance; cursorDefinitions
      /// fills it only while it is null.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00HE3;
            // Eleven parameters in exactly the order of the values dp_declaracion passes. Each
            // filter appears twice because the SQL compares it with zero or blank and then with
            // the column. The page count appears twice for the CASE.
            prmP00HE3 = new Object[] {
            new ParDef("@AV8Seq",GXType.Int16,2,0) ,
            new ParDef("@AV8Seq",GXType.Int16,2,0) ,
            new ParDef("@AV7Ano",GXType.Int16,4,0) ,
            new ParDef("@AV7Ano",GXType.Int16,4,0) ,
            new ParDef("@AV6Mes",GXType.Int16,2,0) ,
            new ParDef("@AV6Mes",GXType.Int16,2,0) ,
            new ParDef("@AV5Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV5Ruc",GXType.NChar,12,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            } ;
            // With DecMes filter 3 and every other filter zero or blank, only rows with DecMes = 3
            // qualify. A page count of 0 fetches up to 1e9 rows after the offset.
            def= new CursorDef[] {
                new CursorDef("P00HE3", "SELECT [DecRuc], [DecAno], [DecMes], [DecSec], [DecCantSoft], [DecFechaHoraXML], [DecZonaInformada], [DecCantRUC] FROM [Declaracion] WITH (NOLOCK) WHERE (@AV8Seq = 0 OR [DecSec] = @AV8Seq) AND (@AV7Ano = 0 OR [DecAno] = @AV7Ano) AND (@AV6Mes = 0 OR [DecMes] = @AV6Mes) AND (RTRIM(@AV5Ruc) = '' OR [DecRuc] = @AV5Ruc) ORDER BY [DecRuc], [DecAno], [DecMes], [DecSec] OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HE3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column numbers are 1-based in SELECT order. wasNull is called right after reading
               // column 6 and column 8, to record whether that value was null.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((short[]) buf[4])[0] = rslt.getShort(5);
                     ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                     ((bool[]) buf[6])[0] = rslt.wasNull(6);
                     ((short[]) buf[7])[0] = rslt.getShort(7);
                     ((int[]) buf[8])[0] = rslt.getInt(8);
                     ((bool[]) buf[9])[0] = rslt.wasNull(8);
                     return;
         }
      }

   }

}
