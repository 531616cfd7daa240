/*
 * Data-store helper for the DASHBOARDS store that declares no cursors, so it returns an empty
 * cursor list and reads no rows.
 */
using System;

namespace GeneXus.Programs {
	public class pelnora154__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors() {
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions() {
			// The static def array is built on the first call only and then shared by every
			// instance.
			if ( def == null ) {
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		#pragma warning disable CS0169
		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName()
		{
			return "DASHBOARDS";
		}
	}
}
