/*
 * Binds a data-store helper to the store named DASHBOARDS without defining any cursors. getCursors
 * relies on cursorDefinitions running first to fill the shared static table lazily, and then
 * returns an empty cursor array to its caller.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Reorg;
   public class tnuc009_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      /// <summary>
      /// One static array serves all instances. It is null before the first getCursors call.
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
      /// No cursor layouts exist, so this returns without reading any fields from rslt.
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
      /// Forwards stmt and parms to the base class as given, and is reachable only through the
      /// IDataStoreHelper interface.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
