/*
 * Provides a data store helper with no cursors: getCursors returns an empty array and getResults
 * reads nothing.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
	public class plog008__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public override GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[ ] {  };
		}

		private void cursorDefinitions( )
		{
			// The static array is created once, on the first call, and shared by all instances
			// afterwards.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		/// <summary>
		/// Empty, since no cursor yields rows to copy into buf.
		/// </summary>
		public override void getResults( int cursor ,
		                                 GeneXus.Data.NTier.IFieldGetter rslt ,
		                                 Object[] buf )
		{
		}

	}

}
