/*
 * Has the same shape for the LOGS data store: an empty cursor list and definition table, a result
 * reader with no cases, and parameter binding passed on to the base class.
 */
using System;
using GeneXus;
using GeneXus.XML;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcae001__logs : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors( )
		{
			cursorDefinitions( ) ;
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// With no case labels, any cursor number matches nothing, so rslt is not read and buf
			// is left unchanged.
			switch ( cursor )
			{
			}
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                       IFieldSetter stmt ,
		                       Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
