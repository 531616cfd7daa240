/*
 * Describes the LOGS data store to the NTier layer as one that defines no cursors, so getResults
 * has nothing to read.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class pcae001__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[0];
		}
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[0]  ;
			}
		}
		/// <summary>
		/// The body is empty because no cursors are defined, so no row is ever copied into buf.
		/// </summary>
		public void getResults( int cursor ,
             GeneXus.Data.NTier.IFieldGetter rslt ,
             Object[] buf
			                      )
		{
		}
		public override string getDataStoreName()
		{
			return "LOGS";
		}
	}

}
