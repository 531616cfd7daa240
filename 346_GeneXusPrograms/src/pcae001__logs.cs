/*
 * Declares the LOGS data store with no cursors: getCursors lazily fills the shared static
 * definition array before it returns an empty cursor list.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcae001__logs : DataStoreHelperBase , IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] definitions( )
		{
			return new CursorDef[] {
			};
		}

		void cursorDefinitions( )
		{
			if ( def == null )
			{
				def =  definitions( ) ;
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			// This is the name that identifies this data store; the sibling helpers return
			// DASHBOARDS and DATASTORE1 in the same way.
			return "LOGS";
		}

	}

}
