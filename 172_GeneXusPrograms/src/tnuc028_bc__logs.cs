/*
 * Declares the LOGS data store with no cursors: getCursors hands back a zero-length array, and
 * getResults leaves the buffer untouched.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class tnuc028_bc__logs : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper {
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
			// The shared static definitions are created only on a call that finds them null, so
			// later calls reuse that one empty array.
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
