/*
 * Data-store helper for the "LOGS" store that declares no cursors, so getCursors returns an empty
 * set and getResults reads nothing.
 */
using System;
using GeneXus.DB;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Db.Model;
using GeneXus.Data;
 using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Core;
namespace GeneXus.Programs {
	public class tcae001_bc__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors(  )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The static array is created on first call and then shared by every instance.
			if ( def == null )
			{
				def= new CursorDef[0];
			}
		}

		public  void getResults( int cursor ,				IFieldGetter rslt ,				Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

	}

}
