/*
 * Data-store helper for the "LOGS" store that defines no cursors: getCursors lazily sets a shared
 * empty definition array and returns an empty cursor array, getResults reads nothing, and
 * parameter binding defers to the base class.
 */
using GeneXus.DataAccess;
using GeneXus.Programs;
using System;
namespace GeneXus.Programs {
   public class pcae001__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return "LOGS" ;
      }

      /// <summary>
      /// Static, so all instances share it; it is set once, on the first getCursors call.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[]{ } ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[]{ };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Explicit interface implementation, so it is callable only through an IDataStoreHelper
      /// reference.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int stmt ,
                                                              GeneXus.Data.NTier.IFieldSetter stmtHandler ,
                                                              Object[] parms )
      {
         base.setParameters( stmt , stmtHandler , parms );
      }

   }

}
