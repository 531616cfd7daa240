/*
 * Provides a data store helper for the store named by getDataStoreName that defines no cursors, so
 * getCursors hands back an empty array and getResults reads no fields.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Programs
{
   public class tnuc008__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // The array is static, so it is built once on the first getCursors call and then shared
         // by every instance.
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "DASHBOARDS" ;
      }

   }

}
