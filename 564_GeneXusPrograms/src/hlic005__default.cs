/*
 * Returns the business name for one RUC. getCursors builds the single statement once and wraps it
 * as cursor 0, and getResults copies the matched RUC and name into the first two buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor of the authorizing resolution page: H00DD2 reads the business name of the selected RUC.
   /// </summary>
   public class hlic005__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmH00DD2;
            prmH00DD2 = new Object[] {
            new ParDef("@AV12EmpRuc",GXType.NChar,12,0)
            };
            // TOP 1 under an equality filter on EmpRuc returns at most one row; a RUC with no
            // entry returns none.
            def= new CursorDef[] {
                new CursorDef("H00DD2", "SELECT TOP 1 [EmpRuc], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV12EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00DD2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EmpRuc is read with a fixed length of 12, the width of the parameter, and the
               // name as a variable-length string.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }

}
