/*
 * Gives the DASHBOARDS data store a helper that has no cursors. getCursors prepares the shared
 * definition array and returns an empty cursor array, getResults reads nothing, and setParameters
 * passes its arguments to the base class.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Web;
using GeneXus.Http;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	/// <summary>
	/// Same empty shape as pelnora111__dashboards, for the pnuc583 component.
	/// </summary>
	public class pnuc583__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// The field is static, so the empty definition array is built once and then shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return (new GeneXus.Data.NTier.ADO.Cursor[]{ }) ;
		}
		private void cursorDefinitions( )
		{
			// The null test makes only the first call build the array, and later calls keep it.
			if ( def == null )
			{
				 def = new CursorDef[]{
				} ;
			}
		}
		public void getResults( int cursor ,
							    IFieldGetter rslt ,
							    Object[] buf )
		{
		}
		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		public pnuc583__dashboards( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int h ,
																IFieldSetter i ,
																object[] j )
		{
			base.setParameters(h, i, j );
		}

	}

}
