/*
 * Gives the LOGS data store an empty cursor set. cursorDefinitions builds an empty static array
 * once, getCursors returns no cursors, and getResults is empty because there is nothing to read.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class quarilin__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
                };
         }
      }

      /// <summary>
      /// Overrides the base class so this helper reports LOGS as its data store name.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "LOGS";
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
