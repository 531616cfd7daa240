/*
 * Serves as the data store helper for the "DASHBOARDS" store, which declares no cursors, so
 * getCursors returns an empty cursor array, parameter setting goes to the base class, and
 * getResults reads nothing.
 */
using System;
using System.Web.UI;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Reorganization;
namespace GeneXus.Programs {
	public class pnuc583__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public override string getDataStoreName( ) {
			return "DASHBOARDS";
		}

		public pnuc583__dashboards()  {
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( ) {
			this.cursorDefinitions( ) ;
			return new GeneXus.Data.NTier.ADO.Cursor[0] ;
		}

		/// <summary>
		/// Shared by every instance and built once, on the first getCursors call.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( ) {
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int r ,  GeneXus.Data.NTier.IFieldSetter s ,  Object[] t )
		{
			base.setParameters( r ,  s ,  t );
		}

		/// <summary>
		/// Empty because no cursor exists to read from.
		/// </summary>
		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
		}

	}

}
