/*
 * Helper for the DASHBOARDS data store that defines no statements. getCursors returns an empty
 * array, and getResults fills nothing, so this store has no cursor index to run.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class tnuc019gtin_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// This static array stays empty once it is built. It exists only so cursorDefinitions
		/// follows the same build-once pattern as the other helpers.
		/// </summary>
		private static CursorDef[] def;
		public virtual ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[]{
				};
			}
		}
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
		{
			setParameters( cursor, stmt, buf );
		}
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}

}
