/*
 * Data-store helper for the DASHBOARDS store that defines no cursors. getCursors builds an empty
 * definition array and returns an empty cursor array, getResults reads nothing, and the
 * interface's setParameters is forwarded to the inherited method.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class apupd001__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private void cursorDefinitions( )
		{
			// def is static, so every instance shares it, and it is built only on the first call.
			if ( def == null )
			{
				 def = new CursorDef[0];
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 object[] buf )
		{
			setParameters( cursor ,  stmt ,  buf );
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

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}

}
