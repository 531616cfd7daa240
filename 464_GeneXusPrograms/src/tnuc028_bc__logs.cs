/*
 * Declares the helper for the "LOGS" data store, which defines no cursors: getCursors returns an
 * empty array, getResults reads no fields, and setParameters passes each call to the base class
 * unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.SQL;
namespace GeneXus.Programs
{
	/// <summary>
	/// Resource logs access class.
	/// </summary>
	public class tnuc028_bc__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			 cursorDefinitions( );
			 // The returned array is built separately from def, so it stays empty whatever def
			 // holds.
			 GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[0]; return cursors;
		}

		private void cursorDefinitions( )
		{
			// def is static and shared by all instances, so only the first call that finds it null
			// creates the empty definition array.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0];
			}
		}

		public void getResults( int cursor ,
								GeneXus.Data.NTier.IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						// Cursor 0 returns at once; any other index matches no case and also reads
						// nothing into buf.
						case 0 :
						return;
			}
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
													GeneXus.Data.NTier.IFieldSetter stmt ,
													Object[] buf )
		{
			base.setParameters( cursor ,
						  stmt ,
						  buf );
		}

	}

}
