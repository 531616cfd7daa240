/*
 * Declares the DASHBOARDS data store with no cursors: getCursors lazily fills the shared static
 * definition array, then returns an empty cursor list, and getResults reads nothing for any cursor
 * index.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcae001__dashboards : DataStoreHelperBase , IDataStoreHelper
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
			// The array is built on the first call only, and every later instance reuses it.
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
			return "DASHBOARDS";
		}

	}

}
