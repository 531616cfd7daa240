/*
 * Data-store helper for the "DASHBOARDS" store that declares no cursors, so it returns an empty
 * cursor list and reads no results.
 */
using GeneXus;
using System;
namespace GeneXus.Programs
{
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	public class ainicializarcotizaciones__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[0] ;
		}
		private void cursorDefinitions( )
		{
			// The static definitions are shared by every instance and built once, on the first
			// call, as an empty array.
			if ( def == null )
			 {
				def = new CursorDef[0] ;
			 }
		}

		public  void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}

}
