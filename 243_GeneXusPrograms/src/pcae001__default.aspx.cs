/*
 * Describes the "LOGS" data store as one with no cursors: getCursors returns an empty array,
 * getResults reads nothing, and parameter binding is passed to the base helper.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GxClasses.Web;
using System;
namespace GeneXus.Programs
{
	public class pcae001__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

		private void cursorDefinitions( )
		{
			// The static array is shared by all instances and is built only on the first call.
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

		void IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

}
