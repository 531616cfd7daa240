/*
 * Describes the DASHBOARDS data store, which declares no cursors. getCursors fills the static
 * definition array the first time it is called and returns an empty cursor array. getResults reads
 * no fields, and parameter binding goes straight to the base helper.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class pdig010__dashboards : DataStoreHelperBase, IDataStoreHelper {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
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

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

      private static CursorDef[] def ;
   }
}
