/*
 * Data-store helper for LOGS with no cursor definitions. Each getCursors call returns an empty
 * array, and parameter binding is handed straight to the base class.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class tnuc023_bc__logs : DataStoreHelperBase, IDataStoreHelper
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
			// The check lets later calls reuse the same empty static array.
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
			// The explicit interface implementation forwards its arguments unchanged to
			// DataStoreHelperBase.
			base.setParameters(cursor, stmt, parms);
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

	}

}
