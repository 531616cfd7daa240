/*
 * Sets up the DASHBOARDS store as a helper with nothing to run. getCursors creates the shared
 * definition array if needed and returns an empty cursor list. getResults copies no fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {

   /// <summary>
   /// Defines no cursors; this helper only names the DASHBOARDS store.
   /// </summary>
   public class pmig019__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The array is built only on the first call, and every later instance reuses it.
         if ( def == null )
         {
            def= new CursorDef[] {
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
         return "DASHBOARDS";
      }

   }
}
