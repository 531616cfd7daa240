/*
 * Gives the GeneXus data layer an empty cursor set for the LOGS data store. It declares no cursor
 * definitions, returns no cursors and reads no result rows, and it passes parameter binding
 * straight to the base helper.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcae001__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions( );
         // Each call returns a new empty array, so callers get zero cursors whatever def holds.
         return new GeneXus.Data.NTier.ADO.Cursor[] {  };
      }
      private void cursorDefinitions( )
      {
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
         return "LOGS";
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int aa , GeneXus.Data.NTier.IFieldSetter ab , object[] ac ) { base.setParameters( aa, ab, ac); }
      public pcae001__logs( )
      {
      }

   }

}
