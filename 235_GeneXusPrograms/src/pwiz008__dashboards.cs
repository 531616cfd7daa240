/*
 * Serves the DASHBOARDS data store with no cursors: getCursors returns an empty array and
 * getResults reads nothing.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
  public class pwiz008__dashboards : DataStoreHelperBase, IDataStoreHelper
  {
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[0] ;
    }

    private void cursorDefinitions( )
    {
      // The static array is created on first call, then shared by all instances.
      if ( def == null )
      {
        def = new CursorDef[0] ;
      }
    }

    private static CursorDef[] def;

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public override String getDataStoreName( )
    {
      return "DASHBOARDS";
    }
  }

}
