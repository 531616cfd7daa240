/*
 * Declares a data store helper for the store named by getDataStoreName that defines no cursors.
 * getCursors fills in an empty static definition table and returns an empty cursor array, so
 * getResults has nothing to read into the buffer.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

using GeneXus.Application;
using GeneXus.Base;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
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
	public class tnuc007certificados_bc__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so all instances share it. It stays null until the first getCursors call, which
		/// sets it to an empty array.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0];
			}
		}

		/// <summary>
		/// Empty because getCursors returns zero cursors, so no cursor number maps to fields to
		/// copy into buf.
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

		public tnuc007certificados_bc__dashboards( )
		{
		}

	}

}
