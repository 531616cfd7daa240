/*
 * Defines two data-store helpers, one for the DASHBOARDS store and one for LOGS, each declaring no
 * cursors. getCursors fills a static empty definition array on first use and returns an empty
 * cursor array. getResults matches no cursor number.
 */
using System ;
namespace GeneXus.Programs {
	public class pnuc291__dashboards : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper {
		/// <summary>
		/// Static, so one definition array is shared by every instance of this class.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( ) {
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ } ;
		}

		private void cursorDefinitions( ) {
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {} ;
			}
		}

		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
			// With no cases, any cursor number leaves rslt and buf untouched.
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}

	/// <summary>
	/// Mirrors pnuc291__dashboards and differs only in the store name returned.
	/// </summary>
	public class pnuc291__logs : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper {
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( ) {
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ } ;
		}

		private void cursorDefinitions( ) {
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {} ;
			}
		}

		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

	}
}
