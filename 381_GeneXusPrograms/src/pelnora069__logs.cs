/*
 * Declares the LOGS data store with an empty statement set: getCursors yields no cursors,
 * getResults writes nothing, and setParameters forwards its three arguments to the base
 * implementation.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{

   public class pelnora069__logs : DataStoreHelperBase, IDataStoreHelper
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
         // Created once and kept in the static field for all instances; it holds no definitions.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public override string getDataStoreName( )
      {
         return "LOGS";
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters( int j ,
                                           IFieldSetter k ,
                                           Object[] l )
      {
         base.setParameters(j, k, l);
      }
   }
}
