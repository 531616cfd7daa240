/*
 * Data store helper for Dashboards with no cursors, so the procedure's provider for it has no
 * statements to run.
 */
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class apertestsmtppop3__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			return new Cursor[] {
			};
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// Same name the procedure passes to GetDataStore for this store.
		/// </summary>
		public string getDataStoreName( )
		{
			return "Dashboards";
		}

	}

}
