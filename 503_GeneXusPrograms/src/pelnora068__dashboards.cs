/*
 * Serves as the data-store helper for the store named "DASHBOARDS" with no cursors defined;
 * getCursors sets up an empty static definition array and returns an empty cursor array, and
 * getResults reads no fields.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class pelnora068__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[0];
		}
		private void cursorDefinitions()
		{
			// Since def is static, every instance shares it, and it is created on the first call
			// and reused afterwards.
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
			return "DASHBOARDS";
		}

	}

}
