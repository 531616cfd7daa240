/*
 * Describes a data store named LOGS that holds no cursors: getCursors returns an empty array, and
 * getResults reads no fields.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pelnora085__logs : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[0];
			return cursors ;
		}

		public override String getDataStoreName( )
		{
			return "LOGS";
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The static array is created only while it is still null, so after the first
			// getCursors call every instance shares the same empty array.
			if ( def == null )
			{
				def = new CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

	}
}
