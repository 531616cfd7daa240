/*
 * Helper for the DASHBOARDS data store that declares no cursors, so getCursors yields an empty
 * array and getResults reads nothing.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class codigosdelitem__dashboards : DataStoreHelperBase, IDataStoreHelper {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
           };
      }

      private void cursorDefinitions( )
      {
         // The definitions live in a static field, so this null check builds them once and later
         // calls from any instance reuse the same empty array.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

      private static CursorDef[] def ;
   }

}
