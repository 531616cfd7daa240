/*
 * Sets up a data store named DASHBOARDS that defines no cursors. getCursors builds the empty
 * cursor definition table once and returns an empty cursor array, and getResults reads nothing.
 */
namespace GeneXus.Programs {
   public class tnuc016__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance of this class; it stays null until the first getCursors call
      /// fills it.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[]{
          };
      }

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

      public tnuc016__dashboards( )
      {
      }

      /// <summary>
      /// Explicit interface implementation that passes all three arguments straight to the base
      /// class setParameters.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters (int a, GeneXus.Data.NTier.IFieldSetter b, object[] c) => base.setParameters (a, b, c);

   }

}
