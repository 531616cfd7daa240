/*
 * Describes a data store named LOGS with no cursors: getCursors runs the one-time setup of the
 * shared static definition list and always returns an empty cursor array.
 */
using System;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public class pcfe174__logs : GeneXus.Data.NTier.DataStoreHelperBase,  GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {};
		}

		private void cursorDefinitions()
		{
			if ( def == null ) {
				 def = new GeneXus.Data.NTier.ADO.CursorDef[]{
				};
			}
		}

		/// <summary>
		/// Leaves buf untouched for any cursor number, since no cursor is defined.
		/// </summary>
		public void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt,  Object[] buf )
		{
		}

		public override string getDataStoreName()
		{
			return "LOGS";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(  int ac ,  GeneXus.Data.NTier.IFieldSetter ad ,  Object[] ae )
		{
			base.setParameters(  ac ,  ad ,  ae );
		}

	}

}
