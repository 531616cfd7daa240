/*
 * A helper for the LOGS data store that defines no cursors, so getCursors hands back an empty
 * cursor array and getResults has no fields to read.
 */
using System;
using GeneXus.Data.PreparedStatements;

namespace GeneXus.Programs
{
	public class pnuc031__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			// The static def array is built only on the first call, is shared by every instance,
			// and stays empty.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {

				};
			}
		}

		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

	}

}
