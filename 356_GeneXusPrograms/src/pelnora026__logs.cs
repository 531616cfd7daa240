/*
 * Describes the LOGS data store as one without statements: no cursors are returned, getResults
 * fills no buffers, and setParameters defers to the base helper.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {

	public class pelnora026__logs : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			// Built on first call only and shared across instances through the static field; the
			// array has no entries.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				} ;
			}
		}

		public void getResults( int cursor ,
	                           GeneXus.Data.NTier.IFieldGetter rslt ,
	                           Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "LOGS";
		}

		/// <summary>
		/// Reached only through the IDataStoreHelper interface, and passes its arguments straight
		/// to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
	                                        GeneXus.Data.NTier.IFieldSetter setter ,
	                                        Object[] buf )
		{
			base.setParameters(cursor, setter, buf);
		}

	}
}
