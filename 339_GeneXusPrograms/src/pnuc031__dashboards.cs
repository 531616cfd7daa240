/*
 * Provides the DASHBOARDS data store with no database cursors: getCursors first runs
 * cursorDefinitions, which fills the shared static definition array once, then returns an empty
 * cursor array.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Attributes;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class pnuc031__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper {

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
				// The null check builds def only once, and every instance then shares that same
				// empty array.
				if (def == null)
				 def = new CursorDef[0];
		}
		public void getResults( int cursor ,IFieldGetter rslt, Object[] buf )
		{
		}

		public override string getDataStoreName()
		{
			return "DASHBOARDS";
		}
	}

}
