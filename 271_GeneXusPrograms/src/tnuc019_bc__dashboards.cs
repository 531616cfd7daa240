/*
 * Describes a data store named DASHBOARDS that has no cursors: getCursors builds an empty shared
 * definition table once and returns an empty array, and getResults reads nothing.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class tnuc019_bc__dashboards : DataStoreHelperBase, IDataStoreHelper
{
   private static CursorDef[] def;

   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor [] {
     };
   }

   private void cursorDefinitions( )
   {
      // The static table is built on first use and then shared by every instance.
      if ( def == null )
      {
         def = new CursorDef [] {
         };
      }
   }

   public void getResults( int cursor ,
			   IFieldGetter rslt ,
			   object[] buf )
   {
   }

   public override string getDataStoreName( )
   {
      return "DASHBOARDS";
   }

   public tnuc019_bc__dashboards ()
   {
   }

}

}
