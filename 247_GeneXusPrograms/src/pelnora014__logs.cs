/*
 * Provides a data store helper for the store named "LOGS" that defines no cursors, reads no
 * results and passes parameter setting to its base class.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Services;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
using System.Data.Common;
namespace GeneXus.Programs {
public class pelnora014__logs : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions( ) ;
		return new Cursor[0] ;
	}

	private static CursorDef[] def;

	private void cursorDefinitions( )
	{
		// The static array is built on the first call and then shared by every instance; it stays
		// empty.
		if ( def == null )
		{
			def = new CursorDef[0] ;
		}
	}

	public void getResults( int cursor ,
						   IFieldGetter rslt ,
						   Object[] buf )
	{
	}

	public override string getDataStoreName( )
	{
		return "LOGS";
	}
	void IDataStoreHelper.setParameters(int k, IFieldSetter l, Object[] m)
	{
		// Passes the interface call to the base class implementation.
		base.setParameters(k, l, m);
	}
}
}
