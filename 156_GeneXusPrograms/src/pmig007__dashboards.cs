/*
 * Declares a data store named DASHBOARDS that has no cursors. getCursors and cursorDefinitions
 * produce empty arrays, getResults reads nothing, and parameter setting is handed to the base
 * class.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.Services.Protocols;
namespace GeneXus.Programs
{
   public class pmig007__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return (new Cursor[] {
          });
      }
      private void cursorDefinitions( )
      {
         // The static def is shared by all instances and filled only on the first call, so later
         // calls keep that same empty array.
         if ( def == null )
         {
            def = new CursorDef[] {};
         }
      }
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
      public override String getDataStoreName( )
      {
         return "DASHBOARDS";
      }
      /// <summary>
      /// Forwards the interface call's three arguments unchanged to the base class implementation.
      /// </summary>
      void IDataStoreHelper.setParameters( int a, IFieldSetter b, Object[] c ) => base.setParameters(a, b, c);
   }
}
