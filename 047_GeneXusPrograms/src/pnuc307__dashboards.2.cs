/*
 * An empty data store helper: cursorDefinitions does nothing and getCursors returns a zero-length
 * array, so a provider built on it has no statements to run.
 */
using System;
using System.Data.Common;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public class pnuc307__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		public void cursorDefinitions( )
		{
		}
	}
}
