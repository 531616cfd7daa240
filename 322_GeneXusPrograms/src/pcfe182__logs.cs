/*
 * Same shape for the "LOGS" store: the cursor and definition arrays are empty, getResults reads
 * nothing, and parameter binding passes unchanged to the base helper.
 */
using System;



namespace GeneXus.Programs
{
	public  class pcfe182__logs: GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// A new empty array is returned on each call, after the shared definitions have been
			// set up.
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions()
		{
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
			return "LOGS";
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
