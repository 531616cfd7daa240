/*
 * Provides a DASHBOARDS-bound data-store helper with an empty cursor set. Each getCursors call
 * triggers a one-time build of the static definition table and then yields zero cursors, so no
 * reads or parameter bindings are driven from here.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Reorg;
   public class tnuc007_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
            // The null check means the empty table is created only on the first call. Later calls
            // reuse it.
            if ( def == null )
            {
               def = new GeneXus.Data.NTier.ADO.CursorDef[] {
               };
            }
      }

      /// <summary>
      /// The body is empty, so calling this for any cursor number neither reads rslt nor changes
      /// buf.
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
      /// Parameter binding is left entirely to the base implementation. This override only forwards
      /// its three arguments.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
