/*
 * Serves the "LOGS" store with the same cursor-free layout. getCursors lazily sets the shared
 * empty definition table and returns no cursors, and getResults is left empty to match.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Application;
using GeneXus.Base;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Date;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Management;
using GxClasses.Helpers;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public class tnuc007certificados_bc__logs : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static field, so the first getCursors call on any instance allocates it, and later calls
		/// find it non-null and skip the allocation.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		/// <summary>
		/// Runs on every getCursors call. The null check makes only the first call create the
		/// zero-length array.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0];
			}
		}

		/// <summary>
		/// No buffer is written because there are no cursors whose rows could be read.
		/// </summary>
		public void getResults( int cursor ,
							   IFieldGetter rslt ,
							   Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

		public tnuc007certificados_bc__logs( )
		{
		}

	}

}
