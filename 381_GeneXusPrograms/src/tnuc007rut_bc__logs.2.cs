/*
 * Describes a data store named LOGS that has no cursors: its cursor definition list is empty and
 * reading results does nothing.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Http;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class tnuc007rut_bc__logs : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so all instances share it; cursorDefinitions fills it lazily on the first call
      /// only.
      /// </summary>
      private static CursorDef[] def;
      public override string getDataStoreName( )
      {
         return "LOGS";
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Returns an empty array without using def, so callers get no cursors for this store.
         return new Cursor[] {  };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
