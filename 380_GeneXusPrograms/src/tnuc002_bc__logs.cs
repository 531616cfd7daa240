/*
 * Names the data store LOGS and defines no cursors: getCursors returns an empty array, getResults
 * does nothing, and parameter setting goes to the base helper.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class tnuc002_bc__logs : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
         // Static cache built on the first getCursors call, then shared by every instance.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public override String getDataStoreName( )
      {
         return "LOGS";
      }

      void IDataStoreHelper.setParameters( int m ,  IFieldSetter n ,  Object[] o )
      {
         base.setParameters(m, n, o);
      }

      public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
      {
      }

   }

}
