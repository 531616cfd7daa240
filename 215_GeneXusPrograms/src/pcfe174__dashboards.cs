/*
 * Describes a data store named DASHBOARDS that has no cursors; getCursors builds the shared static
 * definition list once and returns an empty cursor array.
 */
using System;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public class pcfe174__dashboards : GeneXus.Data.NTier.DataStoreHelperBase,  GeneXus.Data.NTier.IDataStoreHelper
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

		public void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt,  Object[] buf )
		{
		}

		public override string getDataStoreName()
		{
			return "DASHBOARDS";
		}

		/// <summary>
		/// Explicit interface member, reachable only through an IDataStoreHelper reference; it
		/// forwards all three arguments unchanged to the base class.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(  int ac ,  GeneXus.Data.NTier.IFieldSetter ad ,  Object[] ae )
		{
			base.setParameters(  ac ,  ad ,  ae );
		}

	}

}
