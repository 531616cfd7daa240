/*
 * Declares a data store named DASHBOARDS that has no cursors: getCursors lazily creates an empty
 * definition table shared by all instances and returns an empty cursor array.
 */
using System;
using GeneXus;
using GeneXus.Application;
using System.Net;using System.Web;using GeneXus.Antlr;using GeneXus.Data.Queryable;
using GeneXus.Data;
using GeneXus.Data.Patterns;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;

namespace GeneXus.Programs {
  public class pdig010__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    /// <summary>
    /// Static, so it is shared by every instance; it stays null until the first getCursors call.
    /// </summary>
    static GeneXus.Data.NTier.ADO.CursorDef[] def;
    public ICursor[] getCursors( )
    {
       this.cursorDefinitions();
       return new Cursor [] {
     };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def = new CursorDef[] {
          };
       }
    }

    public override string getDataStoreName( )
    {
       return "DASHBOARDS";
    }

    /// <summary>
    /// Has an empty body, since no cursor exists to read from.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// Explicit interface implementation that forwards its arguments unchanged to the base class
    /// helper.
    /// </summary>
    void IDataStoreHelper.setParameters( int a ,
                                         IFieldSetter b ,
                                         object[] c ) { base.setParameters(a, b, c); }

  }

}
