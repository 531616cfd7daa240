/*
 * Defines one query that reads the code and email of the user row whose code matches a decimal
 * parameter. getCursors builds the shared cursor definition on first use, and getResults copies
 * each fetched row into caller buffers in the order the query selects the columns.
 */
using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   public class ptst001__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]);
         return cursors ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definition array is static, so it is built once and then shared by all instances.
         if ( def == null )
         {
            Object[] prmP018I2;
            prmP018I2 = new Object[] {
            new ParDef("@AV9Varia_1Usuariologado",GXType.Decimal,10,0)
            };
            // TOP 1 returns at most one row, and NOLOCK reads without waiting on locks.
            def= new CursorDef[] {
                new CursorDef("P018I2", "SELECT TOP 1 [UsrCodigo], [UsrEmail] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV9Varia_1Usuariologado ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018I2, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as a long into buf[0], and column 2 is read as a string into
               // buf[1]; each buffer must be a one-element array of that type.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  return;
         }
      }

      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
      {
         // Parameter binding is handed to the base helper unchanged.
         base.setParameters(cursor, stmt, parms);
      }

   }

}
