/*
 * Describes a data store named LOGS that defines no cursors: getCursors builds the shared static
 * definition table on its first call, then returns an empty cursor array, and getResults reads
 * nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pelnora065__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors()
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {  };
      }

      private void cursorDefinitions()
      {
         // The static table is built once and reused by every instance, so later calls skip this
         // branch.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {  };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName()
      {
         return "LOGS";
      }

   }

}
