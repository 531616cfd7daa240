/*
 * Describes the LOGS data store with no cursors, so getCursors hands back an empty array and
 * getResults reads nothing.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class tnuc007certificados_bc__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			ICursor[] cursors = new Cursor[0];
			return cursors;
		}

		/// <summary>
		/// Static, so the empty definition list is created once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[0];
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

	}

}
