/*
 * Registers a data store named DASHBOARDS that declares no cursors. getCursors fills a shared
 * static definition array once and returns an empty cursor array, so getResults has no rows to
 * copy. Parameter binding is forwarded to the base class.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;

   public class pcae001__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return (Cursor[]) (new Cursor[]{ } );
      }

      private void cursorDefinitions( )
      {
         // The static array is built on the first call and reused by every later instance.
         if ( def == null )
         {
            def = (CursorDef[])(new CursorDef[]{ } );
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
      }

      public  override string getDataStoreName( )
      {
         return "DASHBOARDS" ;
      }

      public pcae001__dashboards( )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter stmt ,
                                                              Object[] buf )
      {
         // Calls made through IDataStoreHelper reach the base class's binding unchanged.
         base.setParameters( cursor, stmt, buf);
      }

   }

}
