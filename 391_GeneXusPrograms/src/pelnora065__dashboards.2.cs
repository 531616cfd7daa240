/*
 * Supplies a data store helper for the store named "DASHBOARDS" that defines no cursors, so
 * getCursors returns an empty cursor array and getResults leaves the buffer untouched.
 */
using GeneXus;
using System;
namespace GeneXus.Programs {
	public class pelnora065__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( ) ;
			return new GeneXus.Data.NTier.ADO.Cursor [] {
			} ;
		}

		private void cursorDefinitions( )
		{
			// The static definitions array is built only on the first call and then shared by
			// every instance of this class.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				} ;
			}
		}

		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		/// <summary>
		/// The explicit interface member forwards unchanged to the base helper.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int a , GeneXus.Data.NTier.IFieldSetter b , Object[] c )
		{
			base.setParameters( a, b, c);
		}

		public pelnora065__dashboards( )
		{
		}

	}

}
