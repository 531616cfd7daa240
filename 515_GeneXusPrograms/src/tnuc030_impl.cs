/*
 * Two helper classes describe the "DASHBOARDS" data store as having no cursors, so queries against
 * it through either helper produce no results. Each class keeps its own static definition array,
 * which its own getCursors call creates on first use.
 */
using System;
using GeneXus.Mime;
using GeneXus.HttpHandlerFactory;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using GeneXus.Reorg;
using GeneXus.Deploy.AzureFunctions.HttpHandler;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	#pragma warning disable 0219, 0162
	public class tnuc030_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so one array is shared by every instance of this class; it stays empty once set.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// A new zero-length array is returned on each call, so callers find no cursors to
			// open.
			return new Cursor[0];
		}

		private void cursorDefinitions( )
		{
			// The null check creates the definitions only on the first call.
			if ( def == null )
			{
				def = new CursorDef[0];
			}
		}

		/// <summary>
		/// The body is empty, so nothing is ever written into buf.
		/// </summary>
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

	/// <summary>
	/// Same behaviour as the class above, but with a separate static def.
	/// </summary>
	public class tnuc030__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private void cursorDefinitions( )
		{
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
			return "DASHBOARDS";
		}

	}

	#pragma warning restore 0219, 0162
}
