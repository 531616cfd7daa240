/*
 * Two data-store helpers, one for the store named DASHBOARDS and one for LOGS, that define no
 * cursors. In each, getCursors sets up an empty static definition array on first call and returns
 * an empty cursor array. getResults reads nothing, and parameter setting is passed to the base
 * class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pcae001__dashboards : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so one array is shared by every instance; it is null until getCursors first
		/// runs.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			// A new empty array is returned on each call, so callers get no cursors to open.
			return new GeneXus.Data.NTier.ADO.Cursor[] {};
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		/// <summary>
		/// The body is empty because no cursor index exists whose results could be copied into buf.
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

		public pcae001__dashboards ()
		{
		}
		void IDataStoreHelper.setParameters( int z ,
                                      IFieldSetter aa ,
                                      Object[] ab )
		{
		   // The explicit interface member forwards all three arguments unchanged to the base
		   // implementation.
		   base .setParameters ( z, aa, ab );
		}

	}
	/// <summary>
	/// Same shape as the dashboards helper; only the returned store name differs.
	/// </summary>
	public class pcae001__logs : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new GeneXus.Data.NTier.ADO.Cursor[] {};
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			// Tells the data layer which store this helper serves.
			return "LOGS";
		}

		public pcae001__logs ()
		{
		}
		void IDataStoreHelper.setParameters( int z ,
                                      IFieldSetter aa ,
                                      Object[] ab )
		{
		   base .setParameters ( z, aa, ab );
		}

	}
}
