/*
 * Supplies the data-store helper for a single query that reads the first GALRORIO row by ascending
 * ParCodigo, without taking locks. getCursors builds the shared cursor definition on first use and
 * wraps it in a ForEachCursor; getResults then copies each fetched row's ParFormatoV24 and
 * ParCodigo into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the single cursor definition, which reads one parameter record from GALRORIO.
   /// </summary>
   public class pcfe172__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares the one definition array once it is built.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // Built only on the first call; later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmP01I72;
            // Empty because the query takes no input parameters.
            prmP01I72 = new Object[] {
            };
            def = new CursorDef[] {
                new CursorDef("P01I72", "SELECT TOP 1 [ParFormatoV24], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01I72,1,GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to a string buffer and column 2 to a long buffer, so the order here
               // must match the SELECT list.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  return;
         }
      }

   }

}
