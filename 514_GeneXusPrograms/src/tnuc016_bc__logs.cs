/*
 * Describes a data store named LOGS that defines no cursors, so getCursors hands back an empty
 * array and getResults reads no fields.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class tnuc016_bc__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public override string getDataStoreName()
		{
			return "LOGS";
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		private void cursorDefinitions( )
		{
			// The static def is shared by every instance and filled only while still null.
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}
	}

}
