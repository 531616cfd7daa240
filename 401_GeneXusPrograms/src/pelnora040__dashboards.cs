/*
 * Acts as a data-store helper for the store named DASHBOARDS and declares no cursors of its own.
 * getCursors first makes sure the shared definition table exists and then returns an empty cursor
 * array.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Reorg;
   public class pelnora040__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      /// <summary>
      /// Static, so every instance shares it. It stays null until cursorDefinitions first runs and
      /// then holds an empty table.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
            if ( def == null )
            {
               def = new GeneXus.Data.NTier.ADO.CursorDef[] {
               };
            }
      }

      /// <summary>
      /// No cursor numbers are defined, so there is no row layout to read and buf is left as
      /// passed.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      /// <summary>
      /// This explicit interface member can only be reached through IDataStoreHelper, and it hands
      /// each call to the base class unchanged.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
