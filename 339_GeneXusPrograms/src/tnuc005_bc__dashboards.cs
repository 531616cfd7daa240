/*
 * Declares an empty cursor set for the DASHBOARDS data store: getCursors calls cursorDefinitions
 * to set up the static definition array, then returns an array holding zero cursors.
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
	public class tnuc005_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper {

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
				// def is built only on the first call; later calls and other instances reuse the
				// same zero-length array.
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
