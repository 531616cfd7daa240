/*
 * Data store helper for the store named DASHBOARDS that defines no cursors: getCursors lazily
 * creates an empty static definition array and returns an empty cursor array, so getResults has
 * nothing to read.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class plog008__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[]{ };
      }

      private void cursorDefinitions( )
      {
         // Created once and shared by all instances; later calls keep the existing array.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0];
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      public plog008__dashboards()
      {
      }

      /// <summary>
      /// Forwards parameter binding unchanged to the base class implementation.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, object[] c) => base.setParameters(a, b, c);
   }

}
