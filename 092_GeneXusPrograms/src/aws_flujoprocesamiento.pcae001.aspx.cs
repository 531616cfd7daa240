/*
 * Describes the "LOGS" data store for this program; it declares no cursors, so it hands out an
 * empty cursor set and reads no result rows.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.HttpHandlerFactory;
using GeneXus.Http;
using System.Web;
using System.Web.Security;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public class pcae001__logs : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it; it is filled on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[0] ;
		}

		void cursorDefinitions( )
		{
			// The null check builds the empty definition array once, and later calls reuse it.
			if ( def == null )
			{
				def = new CursorDef[0] ;
			}
		}

		/// <summary>
		/// No cursors are defined, so there is never a result buffer to fill.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "LOGS";
		}

	}

}
