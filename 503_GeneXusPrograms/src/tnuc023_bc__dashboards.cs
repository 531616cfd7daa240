/*
 * Acts as the data-store helper for the "DASHBOARDS" store; it defines no cursors, and getResults
 * copies nothing into buf.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
	public class tnuc023_bc__dashboards : DataStoreHelperBase, IDataStoreHelper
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
				def =  new CursorDef[0];
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName()
		{
			// This name matches the one returned by pelnora068__dashboards, so both helpers report
			// the same store.
			return "DASHBOARDS";
		}

	}

}
