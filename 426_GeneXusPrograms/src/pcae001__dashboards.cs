/*
 * Describes the DASHBOARDS data store to the data layer without any cursors: getCursors first
 * builds the shared definition table and then returns an empty cursor list, getResults reads
 * nothing, and parameter binding is handed to the base helper.
 */
using System;
using GeneXus;
using GeneXus.XML;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcae001__dashboards : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors( )
		{
			cursorDefinitions( ) ;
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		private void cursorDefinitions( )
		{
			// The static table is built on the first call and then shared by every instance of
			// this helper.
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                       IFieldSetter stmt ,
		                       Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
