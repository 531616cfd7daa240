/*
 * Describes the LOGS data store as having no cursors: getCursors builds an empty definition array
 * on first use and returns an empty cursor set, so getResults has nothing to read.
 */
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class tnuc007rut_bc__logs : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}
		private void cursorDefinitions( )
		{
			// The definition array is static, so it is created on the first call and then reused
			// by every instance.
			if ( def == null )
			{
				def = new CursorDef[0];
			}
		}
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "LOGS";
		}
		void IDataStoreHelper.setParameters( int cursor ,
											IFieldSetter stmt ,
											Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}
	}
}
