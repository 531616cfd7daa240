/*
 * Declares a data store named DASHBOARDS that has no cursors: getCursors first sets up the shared
 * definition list, then returns an empty cursor array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
namespace GeneXus.Programs {
public class pelnora065__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[]{ };
   }

   private  void cursorDefinitions( )
   {
      // The field is static and checked for null, so the empty definition array is built on the
      // first call and reused by every instance after that.
      if ( def == null )
      {
         def = new GeneXus.Data.NTier.ADO.CursorDef[] {
         };
      }
   }

   public void getResults( int cursor ,
                           GeneXus.Data.NTier.IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   public override string getDataStoreName( )
   {
      return "DASHBOARDS";
   }

}

}
