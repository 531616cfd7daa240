/*
 * Serves as the data-store helper for the store named "LOGS" with no cursors: getCursors returns
 * an empty array, getResults reads nothing and parameter setting passes straight to the base
 * helper.
 */
using System;
using GeneXus.Data;
using GeneXus.Core;
using GeneXus.Data.Types;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
public class tnuc009_bc__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   private static CursorDef[] def ;
 public ICursor[] getCursors( )
{
   cursorDefinitions();
   return new Cursor[] {
   };
}

private void cursorDefinitions( )
{
   // The shared static table is built lazily on the first call and stays empty.
   if ( def == null )
   {
      def= new CursorDef[] {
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
 // The store name the helper reports for itself.
 return "LOGS";
}

 public   tnuc009_bc__logs( )
 {
 }

   void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                        IFieldSetter stmt ,
                        Object[] parms )
   {
       // No cursor-specific binding happens here.
       base.setParameters(cursor, stmt, parms);
   }

}

}
