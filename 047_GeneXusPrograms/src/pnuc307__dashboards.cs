/*
 * Declares the DASHBOARDS data store with no queries: getCursors fills an empty static definition
 * array first and then returns an empty cursor array, leaving getResults nothing to copy into buf.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using ADO = GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class pnuc307__dashboards : DataStoreHelperBase, IDataStoreHelper {
		private static ADO.CursorDef[] def;
		public ICursor[] getCursors( ) {
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private void cursorDefinitions( ) {
			// The null check makes later calls reuse the same shared static array instead of
			// rebuilding it.
			if ( def == null )
			{
				def = new ADO.CursorDef[] {
				} ;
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
	}
}
