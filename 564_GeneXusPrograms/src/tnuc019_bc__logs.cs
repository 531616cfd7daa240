using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The LOGS data store of the business component tnuc019_bc (271_GeneXusPrograms/src/tnuc019_bc.cs),
	/// as the other components' __logs helpers hold it: the component runs no statement of its own there.
	/// </summary>
	public class tnuc019_bc__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			return new Cursor[0] ;
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

	}

}
