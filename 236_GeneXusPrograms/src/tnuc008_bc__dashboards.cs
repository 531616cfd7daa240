/*
 * Provides a data store helper for the DASHBOARDS store with no cursors: getCursors sets up an
 * empty shared definition array and returns an empty cursor array.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Programs
{
   public class tnuc008_bc__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }
      /// <summary>
      /// Nothing is copied into buf because getCursors creates no cursor for any cursor index to
      /// refer to.
      /// </summary>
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
