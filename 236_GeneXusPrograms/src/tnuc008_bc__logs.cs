/*
 * Provides the data-store helper for the LOGS store, which defines no cursors: getCursors sets an
 * empty definition table and returns an empty array, getResults reads nothing, and parameter
 * setting defers to the base helper.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class tnuc008_bc__logs : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return (Cursor[])(new Cursor[]{ });
		}

		private void cursorDefinitions( )
		{
			// The table is static, so it is built on first call and then reused by every instance.
			if ( def == null )
			{
				 def = new CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
										IFieldGetter rslt ,
										Object[] buf )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int a,
		                                                        IFieldSetter b,
		                                                        Object[] c )
		{
			base.setParameters(a, b, c);
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

	}

}
