/*
 * Supplies a data store helper for the data store named LOGS that defines no cursors, so
 * getCursors sets up an empty shared definition array and returns an empty cursor set, and
 * getResults has nothing to read.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class tcae001_bc__logs : DataStoreHelperBase, IDataStoreHelper {
		private static CursorDef[] def;
		public ICursor[] getCursors( ) {
			cursorDefinitions();
			return new Cursor[0] ;
		}
		private void cursorDefinitions( )
		{
			// def is static, so the empty array is created on the first call and then shared by
			// every instance.
			if ( def == null )
			{
				def = new CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

		public tcae001_bc__logs( )
		{
		}

		/// <summary>
		/// Explicit interface implementation that passes parameter binding straight to the base
		/// class.
		/// </summary>
		void IDataStoreHelper.setParameters( int f ,
                                           IFieldSetter g ,
                                           Object[] h )
		{ base.setParameters(f, g, h); }

	}
}
