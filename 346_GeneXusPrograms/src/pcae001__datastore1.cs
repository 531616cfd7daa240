/*
 * Declares the DATASTORE1 data store with no cursors: getCursors lazily fills the shared static
 * definition array, then returns an empty cursor list.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcae001__datastore1 : DataStoreHelperBase , IDataStoreHelper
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
			// With no cases here, any cursor index falls through, so rslt and buf are left
			// untouched.
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "DATASTORE1";
		}

	}

}
