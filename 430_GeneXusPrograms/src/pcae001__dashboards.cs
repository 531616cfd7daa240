/*
 * Gives the GeneXus data layer an empty cursor set for the DASHBOARDS data store. It declares no
 * cursor definitions, returns no cursors and reads no result rows, and it passes parameter binding
 * straight to the base helper.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcae001__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new GeneXus.Data.NTier.ADO.Cursor[] {  };
      }
      private void cursorDefinitions( )
      {
         // The static array is built on the first call and shared by all instances, so later calls
         // find it non-null and skip the build.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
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

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int aa , GeneXus.Data.NTier.IFieldSetter ab , object[] ac ) { base.setParameters( aa, ab, ac); }
      public pcae001__dashboards( )
      {
      }

   }

}
