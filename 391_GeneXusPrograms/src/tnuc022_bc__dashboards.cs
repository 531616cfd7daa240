/*
 * Implements a data store helper named "DASHBOARDS" whose cursor definitions are empty, so
 * getCursors returns a zero-length cursor array and getResults does nothing with the getter or
 * buffer.
 */
using GeneXus;
using System;
namespace GeneXus.Programs {
	public class tnuc022_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
			// The static field is filled lazily on first use and then shared by all instances.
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
		/// The explicit interface implementation hands every argument on to the base class
		/// unchanged.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int a , GeneXus.Data.NTier.IFieldSetter b , Object[] c )
		{
			base.setParameters( a, b, c);
		}

		public tnuc022_bc__dashboards( )
		{
		}

	}

}
