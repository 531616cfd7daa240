/*
 * Gives the DASHBOARDS store a helper without cursors. getCursors triggers the one-time creation
 * of the shared empty definition array and returns an empty cursor list. getResults leaves the
 * buffer untouched, and the store name is the only value it reports.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {

   public class pmig023__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// These definitions are static, so they are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      /// <summary>
      /// This explicit interface member is reached only through an IDataStoreHelper reference. It
      /// passes the cursor number, setter and parameters unchanged to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }
}
