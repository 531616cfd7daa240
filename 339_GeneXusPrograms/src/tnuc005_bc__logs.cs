/*
 * Same shape as the other LOGS helper: it names the LOGS data store and declares an empty cursor
 * set.
 */
using System;
using GeneXus.Data.PreparedStatements;

namespace GeneXus.Programs
{
	public class tnuc005_bc__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			// Lazy one-time setup of the shared static array, which holds zero definitions.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {

				};
			}
		}

		/// <summary>
		/// With no cursors defined, there is no cursor index for which this body copies fields into
		/// buf.
		/// </summary>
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
