/*
 * Helper for the LOGS data store, which holds no cursors; callers get an empty cursor array from
 * getCursors, and getResults leaves the buffer untouched.
 */
namespace GeneXus.Programs {
public class tnuc009_bc__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[] {};
   }

   private  void  cursorDefinitions( )
   {
      if ( def == null )
      {
         def = new GeneXus.Data.NTier.ADO.CursorDef[] {};
      }
   }

   public  void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            object[] buf )
   {
   }

   public  override  string getDataStoreName( )
   {
      return "LOGS";
   }

   public tnuc009_bc__logs( )
   {
   }

   /// <summary>
   /// Declared explicitly for the interface, so it is only callable through an IDataStoreHelper
   /// reference; it hands every argument to the base implementation.
   /// </summary>
   void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                           GeneXus.Data.NTier.IFieldSetter stmt ,
                                                           object[] parms )
   {
      base.setParameters(cursor, stmt, parms);
   }

}

}
