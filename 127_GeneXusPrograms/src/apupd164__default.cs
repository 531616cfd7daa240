/*
 * Supplies a data-store helper with no cursors: getCursors first fills the shared definition
 * array, empty here, then returns an empty cursor array, so the result and parameter callbacks
 * have nothing to handle.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
namespace GeneXus.Programs
{
	public class apupd164__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			return new Cursor[0] ;
		}

		/// <summary>
		/// Static, so every instance shares one definition array.
		/// </summary>
		private static CursorDef[] def ;
		private void cursorDefinitions( )
		{
			// Builds the array only on the first call.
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

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

	}

}
