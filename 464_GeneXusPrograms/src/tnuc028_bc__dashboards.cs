/*
 * Acts as a data store helper for the store named DASHBOARDS that defines no cursors, so
 * getCursors always returns an empty array and getResults reads nothing.
 */
using System;

namespace GeneXus.Programs {
   public class tnuc028_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      public GeneXus.Data.NTier.ICursor[] getCursors( ) {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[0] ;
      }
      private void cursorDefinitions( ) {
            // The static array is created only on the first call, and every later call reuses it.
            if ( def == null )
            {
               def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
            }
         }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "DASHBOARDS";
      }

   }

}
