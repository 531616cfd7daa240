/*
 * Data store helper bound to the store named "DASHBOARDS" that defines no cursors: getCursors
 * builds the shared empty definition array and returns no cursors, getResults reads nothing, and
 * setParameters defers to the base class.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data.SqlClient;
namespace GeneXus.Programs {
	public class apupd208__dashboards : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {};
		}

		private void  cursorDefinitions( )
		{
			// The array is static, so it is created once and then shared by every instance.
			if ( def == null )
			{
				def= new CursorDef[]{
				};
			}
		}

		public  void  getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		public override  string  getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int a ,  IFieldSetter b ,  object[] c )
		{
			base.setParameters(a, b, c);
		}

	}
}
