/*
 * Supplies the data-store helper for the store named LOGS, which registers no cursors: getCursors
 * only performs the one-time setup of an empty static definition array and returns an empty cursor
 * array.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	#pragma warning disable 1591
	public class tnuc026_bc__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			this.cursorDefinitions();
			return new Cursor [] { };
		}

		private void cursorDefinitions() {
			if ( def == null ) {
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{ };
			}
		}

		/// <summary>
		/// No cursors are defined, so there are no result fields to copy into the buffer and the
		/// body stays empty.
		/// </summary>
		public void getResults( int cursor ,
                             GeneXus.Data.NTier.IFieldGetter rslt ,
                             Object[] buf)
		{
		}

		public override string getDataStoreName()
		{
			// Gives the store name LOGS.
			return "LOGS";
		}

		public tnuc026_bc__logs()
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters (int h,
                                    GeneXus.Data.NTier.IFieldSetter i,
                                    object[] j){ base.setParameters( h, i, j) ; }
	}
	#pragma warning restore 1591
}
