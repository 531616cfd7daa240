/*
 * Serves as the helper for a data store named "LOGS" with no cursors, so it runs no queries and
 * reads no rows.
 */
using System;
using System.Web;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public class tnuc008__logs : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it once it has been built.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public override string getDataStoreName ()
		{
			return "LOGS";
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			 };
		}

		private void cursorDefinitions( )
		{
			// Builds the array only on the first call; later calls reuse it.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Has no cases, so any cursor number leaves buf unchanged.
			switch ( cursor )
			{
		}
		}

	}

}
