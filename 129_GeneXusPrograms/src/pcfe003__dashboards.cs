/*
 * Describes the data store named "DASHBOARDS" as having no cursors: getCursors fills the shared
 * definition table with an empty array and returns no cursors, so getResults has nothing to read.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public class pcfe003__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         // The table is static, so the first call that finds it null sets it for every instance of
         // this helper.
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

   }

}
