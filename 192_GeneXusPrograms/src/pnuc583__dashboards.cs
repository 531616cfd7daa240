/*
 * Declares an empty data-store helper for the DASHBOARDS store. It defines no cursors, so
 * getResults does nothing.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Programs
{
	/// <summary>
	/// Only getDataStoreName returns real data, namely the store name. The cursor and result
	/// methods work with empty definitions.
	/// </summary>
	public class pnuc583__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}

		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override string getDataStoreName()
		{
			return "DASHBOARDS";
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			base.setParameters( cursor, stmt, parms);
		}

	}
}
