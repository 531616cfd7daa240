/*
 * Provides a data store helper tied to the "DASHBOARDS" store with an empty cursor set, so
 * getCursors yields no cursors and getResults fills nothing for any cursor index.
 */
using GeneXus;
using System;
namespace GeneXus.Programs {
	public class tnuc007rut_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
			// The null check makes the static array be created once and reused across all
			// instances.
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
		/// The interface call passes its arguments straight through to the base implementation.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int a , GeneXus.Data.NTier.IFieldSetter b , Object[] c )
		{
			base.setParameters( a, b, c);
		}

		public tnuc007rut_bc__dashboards( )
		{
		}

	}

}
