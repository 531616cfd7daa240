/*
 * Data-store helper for the "DASHBOARDS" store that declares no cursors: getCursors lazily creates
 * the shared, empty cursor definitions and returns an empty cursor array, and getResults reads
 * nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc583__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

		private void cursorDefinitions( )
		{
			// The static array is built on first use and then shared by every instance.
			if ( def == null )
			{
				def = new CursorDef[]{ };
			}
		}

		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		public pnuc583__dashboards( )
		{
		}

		/// <summary>
		/// Explicit interface implementation that forwards unchanged to the base class's
		/// setParameters.
		/// </summary>
		void IDataStoreHelper.setParameters( int m ,
		IFieldSetter n ,
		object [] o )
		{
			base.setParameters( m, n, o);
		}

	}

}
