/*
 * Serves as a data-store helper for the "DASHBOARDS" store that defines no cursors: getCursors
 * sets up an empty static definition array and returns an empty cursor array, and getResults reads
 * nothing.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc583__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[]{};
      }

  

      private void cursorDefinitions( )
      {
         // The static array is created on the first call and reused afterwards by all instances.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   }

}
