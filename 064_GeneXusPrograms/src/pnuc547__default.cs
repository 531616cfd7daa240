/*
 * Supplies the single cursor a procedure uses to read the first GALRORIO row by ParCodigo, with
 * that row's ParTipoDorraVia, its null flag and its ParCodigo. getCursors builds the cursor
 * definitions on first use and wraps them in a ForEachCursor. getResults then copies each fetched
 * row into the caller's buffers by position.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Data access for a procedure that reads one invoicing setting from GALRORIO.
   /// </summary>
   public class pnuc547__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // The definitions are static, so after the first call every instance of this helper
         // shares the same array.
         if ( def == null )
         {
            Object[] prmP017L2;
            prmP017L2 = new Object[] {
            };
            // TOP 1 with ORDER BY ParCodigo yields at most one row, the one with the lowest code,
            // and NOLOCK reads without taking shared locks. The empty parameter array matches the
            // statement, which has no placeholders.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P017L2", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017L2, 1, GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // ParTipoDorraVia may be NULL, so its null flag is returned next to the value;
               // ParCodigo is read as a long.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
