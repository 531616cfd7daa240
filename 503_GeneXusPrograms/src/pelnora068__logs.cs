/*
 * Data-store helper for the store named LOGS that defines no cursors. As a result, getCursors
 * returns an empty array and getResults reads nothing into the buffer.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class pelnora068__logs : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			// The static array is shared by all instances and is built once, on the first
			// getCursors call.
			if ( def == null )
			{
				def = new CursorDef[] {};
			}
		}

		public  void getResults( int cursor ,
		                         IFieldGetter rslt ,
		                         Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

	}

}
