/*
 * Declares the LOGS data store with no cursors, so nothing is queried through it; parameter
 * setting goes straight to the base helper.
 */
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
	[Serializable]
	public class pcae001__logs : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper{
		private static CursorDef[] def ;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( ) ;
			return new Cursor[]{
			} ;
		}
		private void cursorDefinitions( )
		{
			// Static, so built once per process; later calls keep the same empty array.
			if ( def == null )
			{
				def = new CursorDef[]{
				} ;
			}
		}
		/// <summary>
		/// With no cursors there are no rows, so nothing fills buf.
		/// </summary>
		public void getResults(int cursor, IFieldGetter rslt, Object[] buf )
		{
		}
	 	public override string getDataStoreName( )
		{
			return "LOGS";
		}
		public pcae001__logs( )
		{
		}
		void IDataStoreHelper.setParameters( int ac , IFieldSetter ad ,  object[] ae )
		{
			base.setParameters(ac, ad, ae);
		}
	}
}
