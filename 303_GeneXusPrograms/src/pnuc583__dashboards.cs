/*
 * Supplies the data-store helper for the "DASHBOARDS" data store, which defines no cursors.
 * getCursors first builds the shared cursor-definition array on demand, then returns an empty
 * cursor array. Reading results does nothing, and parameter binding is passed to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public  class pnuc583__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public ICursor[] getCursors( )
      {
         this.cursorDefinitions();
         return (ICursor[])(new Cursor[] {
          });
      }

      private void cursorDefinitions( )
      {
         // def is static, so the empty definition array is built once and shared by every
         // instance.
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      /// <summary>
      /// With no cursors defined, nothing is copied into buf.
      /// </summary>
      public  void  getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      public pnuc583__dashboards( )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                             IFieldSetter stmt ,
                                                             Object[] parms )
      {
         base.setParameters( cursor ,
                             stmt ,
                             parms );
      }

   }

}
