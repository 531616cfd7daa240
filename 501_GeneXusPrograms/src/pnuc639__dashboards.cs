/*
 * Declares an empty cursor set for the DASHBOARDS data store: getCursors returns no cursors and
 * getResults has no cursor to map.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pnuc639__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
           };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // The name by which this helper identifies its data store.
         return "DASHBOARDS";
      }

   }

}
