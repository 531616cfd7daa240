/*
 * Describes the DASHBOARDS data store as one with no statements: getCursors returns an empty
 * cursor array, getResults reads nothing and parameter binding is handed to the base helper.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pelnora026__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			// The static definition array is built once and shared by every instance; here it
			// stays empty.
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
		/// Explicit interface member, reached only through IDataStoreHelper; it forwards all three
		/// arguments unchanged.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
	                                        GeneXus.Data.NTier.IFieldSetter setter ,
	                                        Object[] buf )
		{
			base.setParameters(cursor, setter, buf);
		}

	}
}
