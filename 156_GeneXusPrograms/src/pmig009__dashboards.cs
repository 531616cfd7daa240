/*
 * Declares a data store named DASHBOARDS that defines no cursors. Calling getCursors first runs
 * the one-time static setup and then returns an empty cursor list, and getResults does nothing.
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
   public class pmig009__dashboards : DataStoreHelperBase, IDataStoreHelper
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
         // Because def is static, this null check makes the empty array get created once per type,
         // not once per instance.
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
      /// <summary>
      /// The name is a fixed literal that replaces the base class's version of this method.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "DASHBOARDS";
      }
      void IDataStoreHelper.setParameters( int a, IFieldSetter b, Object[] c ) => base.setParameters(a, b, c);
   }
}
