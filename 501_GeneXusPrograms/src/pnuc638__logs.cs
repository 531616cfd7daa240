/*
 * Declares a data store that defines no cursors. getCursors builds the shared static definition
 * array only while it is still null, then returns an empty cursor list. getResults leaves the
 * buffer untouched, and the store names itself "LOGS".
 */
using System;
using System.Linq;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace GeneXus.Programs {
	public class pnuc638__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				};
		}

		private void cursorDefinitions( )
		{
			// The null check builds the empty definition array once for all instances.
			if ( def == null )
			   def = new CursorDef[] {
				};
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "LOGS";
		}

		private static CursorDef[] def;
	}
}
