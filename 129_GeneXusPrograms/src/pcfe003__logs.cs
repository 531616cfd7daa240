/*
 * Describes the "LOGS" data store as having no queries: getCursors sets up an empty, shared
 * cursor-definition table and returns an empty cursor array, which leaves getResults with no
 * cursor to read from.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public class pcfe003__logs : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      /// <summary>
      /// The body is empty because no cursors are defined, so buf is left as the caller passed it.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "LOGS";
      }

   }

}
