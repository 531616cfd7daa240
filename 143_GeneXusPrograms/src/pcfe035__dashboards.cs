/*
 * Provides a cursorless helper for the DASHBOARDS store, so the data layer can open the store
 * without any statements. Definitions are created once as an empty static array, getCursors
 * returns no cursors, and parameter setting passes straight to the base class.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   public class pcfe035__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// With no cursors defined there is no row to read, so the body does nothing with rslt or
      /// buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           params Object[] buf )
      {
         base.setParameters( cursor, stmt, buf);
      }

      private static CursorDef[] def;
   }

}
