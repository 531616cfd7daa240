/*
 * Two data store helpers that each report the "DASHBOARDS" data store name and define no cursors,
 * so the data layer gets an empty cursor list and nothing to read from or bind. Both classes
 * follow the same pattern: getCursors first fills the static definition array, then returns an
 * empty cursor array.
 */
using System;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc003__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and filled once, on first use, by cursorDefinitions.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions( ) ;
         return new GeneXus.Data.NTier.ADO.Cursor[] {  };
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {  };
         }
      }

      /// <summary>
      /// Empty because no cursors are defined, so there is no result row to copy into buf.
      /// </summary>
      public void getResults( int cursor ,
                             GeneXus.Data.NTier.IFieldGetter rslt ,
                             Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      public pnuc003__dashboards( )  : base()
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int d,
                                                              GeneXus.Data.NTier.IFieldSetter e,
                                                              object[] f )
      {
         // An explicit interface member cannot be called by its simple name, so this binds to a
         // setParameters reachable on the class itself and does not recurse.
         this.setParameters(d, e, f);
      }

   }

   public class tnuc002_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances; filled lazily on the first getCursors call.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions( ) ;
         return new GeneXus.Data.NTier.ADO.Cursor[] {  };
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {  };
         }
      }

      public void getResults( int cursor ,
                             GeneXus.Data.NTier.IFieldGetter rslt ,
                             Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

      public tnuc002_bc__dashboards( )  : base()
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int d,
                                                              GeneXus.Data.NTier.IFieldSetter e,
                                                              object[] f )
      {
         this.setParameters(d, e, f);
      }

   }

}
