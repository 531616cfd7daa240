/*
 * Supplies the data-store helper for the store named DASHBOARDS. It declares no cursor
 * definitions, so getCursors returns an empty cursor array and parameter binding is passed on to
 * the base class.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using System.Xml.Serialization;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	public class tnuc009_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper { 
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ 
			};
		}

		private void cursorDefinitions( )
		{
			// The static definition array is built on the first call and then shared by every
			// instance; here it is empty.
			if ( def == null )
			{
				def = new CursorDef[] {
			};
			}
		}

		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
		}

		public override  String getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int i ,
		IFieldSetter stmt ,
		object[] buf )
		{
			base.setParameters( i, stmt, buf) ;
		}

		public tnuc009_bc__dashboards( )
		{
		}

	}

}
