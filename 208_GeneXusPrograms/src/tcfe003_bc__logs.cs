/*
 * Describes data store LOGS with no cursors: getCursors returns an empty array and getResults
 * reads nothing.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
	public class tcfe003_bc__logs : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[0];
		}

		private void cursorDefinitions() {
			// Static field, so the empty definitions are built once and shared by all instances.
			if (def == null)
			 {
				def = new CursorDef[0] ;
			 }
		}

		public void getResults(int cursor, IFieldGetter rslt, Object[] buf) {
		}

		public override String getDataStoreName() {
			return "LOGS";
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}

}
