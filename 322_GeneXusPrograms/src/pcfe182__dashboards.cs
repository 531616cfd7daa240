/*
 * Declares a data store helper for the store named "DASHBOARDS" that defines no cursors, so any
 * request for its cursors yields an empty list and reading results does nothing.
 */
using System;



namespace GeneXus.Programs
{
	public  class pcfe182__dashboards: GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions()
		{
			// The static definition array is built once and shared by every instance of this
			// class, and it stays empty.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				 };
			}
		}

		public  void getResults(  int cursor ,
					GeneXus.Data.NTier.IFieldGetter rslt ,
					Object[] buf	)
		{
		}

		public  override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int ao ,
					GeneXus.Data.NTier.IFieldSetter ap ,
					Object[] aq	)
		{
			base.setParameters( ao ,
					ap ,
					aq	);
		}

	}

}
