/*
 * Describes a data store with no cursors: getCursors fills the shared static definition array once
 * and returns an empty cursor array, so getResults has no rows to read.
 */
using System;
namespace GeneXus.Programs {
	public class pnuc304__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
    private static GeneXus.Data.NTier.ADO.CursorDef[] def;
    public GeneXus.Data.NTier.ICursor[] getCursors() {
       cursorDefinitions();
       return new GeneXus.Data.NTier.ADO.Cursor[] 
       {
       };
    }

    private void cursorDefinitions() {
       // The static array is built only on the first call; later calls and instances reuse it.
       if ( def == null )
       {
          def = new GeneXus.Data.NTier.ADO.CursorDef[] {
          };
       }
    }


    public void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// Hands parameter setting straight to the base helper.
    /// </summary>
    void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int a, GeneXus.Data.NTier.IFieldSetter b, params object[] c )
	{
		base.setParameters( a,b,c) ;
	}
}
}
