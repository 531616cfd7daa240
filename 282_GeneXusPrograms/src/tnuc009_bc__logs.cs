/*
 * Supplies the data-store helper for the store named LOGS. It declares no cursor definitions, so
 * getCursors returns an empty cursor array and getResults reads nothing.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using System.Xml.Serialization;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	public class tnuc009_bc__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper { 
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ 
			};
		}

		private void cursorDefinitions( )
		{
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
			return "LOGS";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int i ,
		IFieldSetter stmt ,
		object[] buf )
		{
			// This explicit interface implementation hands parameter setting to the base helper
			// unchanged, for any cursor index.
			base.setParameters( i, stmt, buf) ;
		}

		public tnuc009_bc__logs( )
		{
		}

	}

}
