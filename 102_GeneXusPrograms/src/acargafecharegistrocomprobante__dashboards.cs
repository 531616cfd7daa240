/*
 * Data store helper for the "DASHBOARDS" store that defines no cursors: getCursors returns an
 * empty array, getResults reads nothing, and parameter setting is handed to the base class.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
	public class acargafecharegistrocomprobante__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private void cursorDefinitions( )
		{
			// The static definitions array is shared by all instances and built once, here as
			// empty.
			if ( def == null )
			{
				def = new CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		void IDataStoreHelper.setParameters( int d ,
											 IFieldSetter e ,
											 Object[] f )
		{
			base.setParameters( d, e, f ) ;
		}

	}

}
