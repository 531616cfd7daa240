/*
 * Defines a single cursor that reads, without locks, the files folder and ParCodigo from the
 * GALRORIO row with the lowest ParCodigo. getResults decodes that row, and the static definition
 * array is filled on first use.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursor of pnuc310 (473): the files folder of the first parameter row of GALRORIO, read into
   /// P00T72_A246ParDirArquivos and P00T72_A224ParCodigo.
   /// </summary>
   public class pnuc310__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00T72;
            prmP00T72 = new Object[] {
            } ;
            // TOP 1 with ORDER BY ParCodigo yields at most one row; an empty table yields none.
            def= new CursorDef[] {
                new CursorDef("P00T72", "SELECT TOP 1 [ParDirArquivos], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00T72, 1,GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The folder goes to buf[0] and the code to buf[1]; no null flag is kept for the
               // folder.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }
   }

}
