/*
 * Supplies a data store helper named DASHBOARDS that defines no cursors: getCursors returns an
 * empty array, getResults reads nothing, and parameter setting is passed through.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc457__dashboards : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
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
     // The static array is built only on the first call and is then shared by every instance.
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
   /// Routes the interface's setParameters call to the instance method of the same name.
   /// </summary>
   void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int d , GeneXus.Data.NTier.IFieldSetter e , Object[] f ) {
 this.setParameters(d, e, f);
}

}

}
