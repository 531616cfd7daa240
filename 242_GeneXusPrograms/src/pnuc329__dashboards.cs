/*
 * Describes a data store named DASHBOARDS that declares no cursors, so both the cursor array and
 * the lazily built definition array stay empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
  public class pnuc329__dashboards : DataStoreHelperBase, IDataStoreHelper
  {
    static ICursor[] cursors = new ICursor[]{
    };

    static CursorDef[] def;
    private static CursorDef[] cursorDefinitions()
    {
      if ( def == null )
          def =  new CursorDef[] {
      };
      return def ;
    }


    public ICursor[] getCursors()
    {
      cursorDefinitions();
      return cursors;
    }
    #line default

    public void getResults( int cursor ,
                       IFieldGetter rslt ,
                       Object[] buf )
    {
      // With no cases, every cursor number falls through and buf is left unchanged.
      switch ( cursor )
      {
      }
    }

    public override string getDataStoreName()
    {
      return "DASHBOARDS";
    }

  }


}
