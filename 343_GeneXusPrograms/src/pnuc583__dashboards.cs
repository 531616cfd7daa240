/*
 * Declares a data store helper for the DASHBOARDS store that holds no cursors: both the cursor
 * array and the shared definition array are empty, and parameter binding defers to the base class.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pnuc583__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			// Builds the shared static definitions only once; later calls reuse them.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt ,Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		public pnuc583__dashboards( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int j ,GeneXus.Data.NTier.IFieldSetter k ,Object[] l )
		{
			base.setParameters( j, k, l);
		}
	}

}
