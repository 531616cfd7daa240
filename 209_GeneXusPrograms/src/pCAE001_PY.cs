/*
 * Declares two data store helpers, one for the DASHBOARDS store and one for the LOGS store, and
 * neither defines any cursor. Each getCursors call first makes sure the shared static definition
 * array exists, then returns a new empty cursor array. getResults reads nothing, and setParameters
 * passes its arguments straight to the base helper.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs
{
	public class pcae001__dashboards: GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and set to an empty array on the first getCursors call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[]{ };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		public pcae001__dashboards( )
		{
		}

		/// <summary>
		/// Explicit interface implementation, so it runs only when called through IDataStoreHelper.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int @as ,
                                                              IFieldSetter aw ,
                                                              Object[] ax )
		{
			base.setParameters( @as, aw, ax);
			return;
		}

	}

}

namespace GeneXus.Programs
{
	public class pcae001__logs: GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{ };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[]{ };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			// The same shape as the DASHBOARDS helper, differing only in this store name.
			return "LOGS";
		}

		public pcae001__logs( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int @as ,
                                                              IFieldSetter aw ,
                                                              Object[] ax )
		{
			base.setParameters( @as, aw, ax);
			return;
		}

	}

}
