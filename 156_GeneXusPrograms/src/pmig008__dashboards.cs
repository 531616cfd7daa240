/*
 * Declares a DASHBOARDS data store with no cursors. Its cursor list and static definition array
 * are both empty, results are never read, and parameter setting is forwarded to the base class.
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
   public class pmig008__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array is empty, so a caller gets no cursor to open or fetch from.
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
      /// No cursor index exists to serve, so the body does nothing and buf keeps whatever the
      /// caller put in it.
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
