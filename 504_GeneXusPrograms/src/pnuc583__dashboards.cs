/*
 * Data store helper for the "DASHBOARDS" store that defines no cursors, so it reads no results and
 * hands parameter binding to the base class.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc583__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}
		/// <summary>
		/// Shared by all instances and filled on first use by cursorDefinitions; it stays an empty
		/// array.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0];
			}
		}

		/// <summary>
		/// Reads nothing, so buf stays unchanged for any cursor number.
		/// </summary>
		public  void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}


		void IDataStoreHelper.setParameters( int aa ,
                                            IFieldSetter ab ,
                                            Object[] ac )
		{
			base.setParameters( aa, ab, ac) ;
		}

	}

}
