/*
 * Declares a DASHBOARDS data store that has no cursors. The empty cursor list and definitions mean
 * that getResults never fills a buffer, and setParameters passes its arguments through to the base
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
   public class pmig010__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // This runs before the array is built, so def is non-null by the time getCursors returns.
         cursorDefinitions();
         return (new Cursor[] {
          });
      }
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {};
         }
      }
      /// <summary>
      /// All three parameters are ignored, and no value is written into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
      public override String getDataStoreName( )
      {
         return "DASHBOARDS";
      }
      void IDataStoreHelper.setParameters( int a, IFieldSetter b, Object[] c ) => base.setParameters(a, b, c);
   }
}
