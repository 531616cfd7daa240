/*
 * Two data-store helpers each report a fixed store name and expose no cursors, so the data layer
 * gets empty cursor sets from them. Both classes repeat the same pattern and share no state.
 */
namespace GeneXus.Programs {
	using System;
	public class tcae001_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			// An empty array is returned regardless of the definitions, so callers have no cursor
			// to open.
			return new GeneXus.Data.NTier.ADO.Cursor[0];
		}
		private void cursorDefinitions()
		{
			// The check fills the static definitions only on the first call; later calls reuse the
			// empty array.
			if (def == null)
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] {};
			}
		}
		/// <summary>
		/// With no cursors defined, there are no results to copy into the buffer.
		/// </summary>
		public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
		{
		}
		public override string getDataStoreName()
		{
			return "DASHBOARDS";
		}
		/// <summary>
		/// The explicit interface member hands parameter setting straight to the base class.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, Object[] c) => base.setParameters(a, b, c);
	}
	public class tcae001_bc__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[0];
		}
		private void cursorDefinitions()
		{
			if (def == null)
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] {};
			}
		}
		public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
		{
		}
		public override string getDataStoreName()
		{
			return "LOGS";
		}
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, Object[] c) => base.setParameters(a, b, c);
	}
}
