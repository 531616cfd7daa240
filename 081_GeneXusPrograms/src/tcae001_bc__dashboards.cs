/*
 * Serves as a data-store helper for the DASHBOARDS store that declares no cursors, so getCursors
 * hands back an empty array and getResults reads nothing.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Xsl;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class tcae001_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is shared by every instance and filled once.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{};
		}

		private void cursorDefinitions( )
		{
			// The null check keeps later calls from rebuilding the empty definitions.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}

}
