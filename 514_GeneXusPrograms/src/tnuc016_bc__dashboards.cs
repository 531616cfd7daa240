/*
 * Second DASHBOARDS data store helper with the same empty layout. It declares no cursor
 * definitions, so getCursors returns an empty array and getResults leaves the buffer untouched.
 */
namespace GeneXus.Programs {
   public class tnuc016_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[]{
          };
      }

      /// <summary>
      /// Runs on every getCursors call but assigns the static table only while it is still null, so
      /// later calls reuse the same empty array.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[]{
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              object[] buf )
      {
      }

      public  override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      public tnuc016_bc__dashboards( )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters (int a, GeneXus.Data.NTier.IFieldSetter b, object[] c) => base.setParameters (a, b, c);

   }

}
