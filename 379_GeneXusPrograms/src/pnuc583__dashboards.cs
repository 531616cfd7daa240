/*
 * Data store helper for the "DASHBOARDS" store that defines no cursors. A shared, empty cursor
 * definition array is built on first use, getCursors returns an empty array, reading results does
 * nothing, and setting parameters is passed to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc583__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			// def is static, so the empty array is created once and shared by every instance.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		/// <summary>
		/// With no cursors defined, no fields are read into buf.
		/// </summary>
		public void getResults( int cursor ,
							   GeneXus.Data.NTier.IFieldGetter rslt ,
							   Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		public pnuc583__dashboards( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int h ,
																GeneXus.Data.NTier.IFieldSetter i ,
																Object[] j )
		{
			base.setParameters(h, i, j);
		}

	}

}
