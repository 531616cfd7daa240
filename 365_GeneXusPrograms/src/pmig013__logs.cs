/*
 * Registers a data store named "LOGS" for pmig013 that has no statements. getCursors returns an
 * empty array, and getResults ignores every call.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Stored procedure pmig013
	/// </summary>
	public class pmig013__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new 
				CursorDef[] {
				};
			}
		}

		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
		}
		public override string getDataStoreName()
		{
			// This name selects which configured data store the helper belongs to.
			return "LOGS";
		}
	}

}
