/*
 * Provides a data store helper named DASHBOARDS with no cursors, so getCursors yields an empty
 * array and getResults leaves the buffer untouched.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc459__dashboards : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
 {
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
     cursorDefinitions();
     return new GeneXus.Data.NTier.ADO.Cursor[] {
     };
   }
   private void cursorDefinitions( )
   {
     // Only the first call creates the empty static definition array, and all instances share it.
     if ( def == null )
     {
     def = new GeneXus.Data.NTier.ADO.CursorDef[]{
     };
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
   /// <summary>
   /// Passes the interface's setParameters arguments unchanged to the instance method of the same
   /// name.
   /// </summary>
   void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int d , GeneXus.Data.NTier.IFieldSetter e , Object[] f ) {
 this.setParameters(d, e, f);
}

}

}
