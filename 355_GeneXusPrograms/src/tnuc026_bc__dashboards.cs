/*
 * Declares a data-store helper for the store named DASHBOARDS that defines no cursors: getCursors
 * first runs the one-time setup of the shared definition array, then returns an empty cursor
 * array.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	#pragma warning disable 1591
	public class tnuc026_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			this.cursorDefinitions();
			return new Cursor [] { };
		}

		private void cursorDefinitions() {
			// The definition array is static and so shared by every instance; it is built only
			// while still null.
			if ( def == null ) {
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{ };
			}
		}

		public void getResults( int cursor ,
                             GeneXus.Data.NTier.IFieldGetter rslt ,
                             Object[] buf)
		{
		}

		public override string getDataStoreName()
		{
			return "DASHBOARDS";
		}

		public tnuc026_bc__dashboards()
		{
		}

		/// <summary>
		/// The explicit interface member hands the handle, setter and values unchanged to the base
		/// class.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters (int h,
                                    GeneXus.Data.NTier.IFieldSetter i,
                                    object[] j){ base.setParameters( h, i, j) ; }
	}
	#pragma warning restore 1591
}
