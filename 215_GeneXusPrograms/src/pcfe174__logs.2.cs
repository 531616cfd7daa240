/*
 * Describes a data store named "LOGS" that has no cursors: getCursors fills in an empty definition
 * table and returns an empty cursor array, and getResults reads no fields.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Programs
{
   public class pcfe174__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      private void cursorDefinitions( )
      {
         // The static def is created on the first call and then shared by every instance.
         if ( def == null )
         {
            def = new CursorDef[0];
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "LOGS";
      }

      private static CursorDef[] def;
   }

}
