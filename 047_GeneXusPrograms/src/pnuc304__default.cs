/*
 * Provides a data store helper with no cursors: getCursors returns an empty cursor array, and the
 * result and parameter callbacks do nothing.
 */
namespace GeneXus.Programs {
   public class pnuc304__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor [] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         // The shared static array is created on the first call and reused by every later call on
         // any instance.
         if ( def == null )
         {
               def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 object[] parms )
      {
      }

   }

}
