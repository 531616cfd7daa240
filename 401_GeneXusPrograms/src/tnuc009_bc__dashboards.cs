/*
 * Describes a data store named DASHBOARDS that defines no cursors: getCursors runs the lazy setup
 * of the shared definition array and returns an empty cursor array, getResults reads nothing, and
 * parameter binding is left to the base class.
 */
namespace GeneXus.Programs {
public class tnuc009_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[] {};
   }

   private  void  cursorDefinitions( )
   {
      // The array is static, so the first call builds it for all instances and later calls skip
      // this.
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
      return "DASHBOARDS";
   }

   public tnuc009_bc__dashboards( )
   {
   }

   void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                           GeneXus.Data.NTier.IFieldSetter stmt ,
                                                           object[] parms )
   {
      base.setParameters(cursor, stmt, parms);
   }

}

}
