/*
 * Data store helper for DASHBOARDS that defines no cursors: getCursors returns an empty array and
 * def stays an empty static array.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using GxWebSearch;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class tnuc002_bc__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			return new Cursor[]{};
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
				def = new CursorDef[] {};
		}

		/// <summary>
		/// There are no cursors, so there are no result columns to map and the body is empty.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName()
		{
			return "DASHBOARDS";
		}
	}
}
