/*
 * Declares a window wrapper that passes its handle and model context straight to GXJWin, and a
 * data-store helper that defines no cursors, so reading results and binding parameters do nothing.
 */
using System;

namespace GeneXus.Programs {
	public class apwiz003_wrapper : GeneXus.Windows.GXJWin
	{
		public apwiz003_wrapper( int hnd ,com.genexus.ModelContext jContext) : base ( hnd , jContext)
		{
		}
	}
	public class apwiz003__default : GeneXus.Data.NTier.DataStoreHelperBase,GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{};
		}

		private void cursorDefinitions()
		{
			// The static array is built once and shared by every instance, and later calls keep
			// it.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
			}
		}

		public void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt ,Object[] buf )
		{
		}

		public void setParameters( int cursor ,GeneXus.Data.NTier.IFieldSetter stmt ,Object[] parms )
		{
		}

		// Default Constructor
		public apwiz003__default()
			: base()
		{
		}


	}

}
