/*
 * Declares a data-store helper named DASHBOARDS that defines no cursors. getCursors lazily sets up
 * an empty static definition array and returns an empty cursor array. getResults reads nothing,
 * and parameter setting goes straight to the base helper.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class tnuc007rut_bc__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so one array is shared by every instance; it stays null until the first getCursors
      /// call.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Zero length, so callers receive no cursors.
         return new GeneXus.Data.NTier.ADO.Cursor[0];
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0];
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

      void IDataStoreHelper.setParameters( int j ,
                                           IFieldSetter k ,
                                           Object[] l )
      {
         base.setParameters( j,  k,  l) ;
      }
   }
}
