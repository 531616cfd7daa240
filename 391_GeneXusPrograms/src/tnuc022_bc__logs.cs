/*
 * A helper for the LOGS data store with no cursors: getCursors calls cursorDefinitions, which
 * creates the empty static definition array only while it is null, then returns an empty cursor
 * array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class tnuc022_bc__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors()
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {  };
      }

      private void cursorDefinitions()
      {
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

      /// <summary>
      /// The name LOGS is the only value this class supplies that differs from an empty helper.
      /// </summary>
      public override string getDataStoreName()
      {
         return "LOGS";
      }

   }

}
