/*
 * Gives the DASHBOARDS data store an empty cursor set: getCursors prepares an empty definition
 * array and returns no cursors, so getResults never has rows to read.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using ADO = GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class acargadatoscertificadodigital__dashboards : DataStoreHelperBase, IDataStoreHelper {
		private static ADO.CursorDef[] def;
		public ICursor[] getCursors( ) {
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private void cursorDefinitions( ) {
			// The field is static, so the array is built only while null and is then shared by
			// every instance.
			if ( def == null )
			{
				def = new ADO.CursorDef[] {
				} ;
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}
	}
}
