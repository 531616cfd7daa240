/*
 * Declares two data store helpers, one for the DASHBOARDS store and one for LOGS, that define no
 * cursors: getCursors lazily sets up an empty cursor definition table and returns an empty cursor
 * array, and getResults reads nothing.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs
{
  public class tnuc008__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    /// <summary>
    /// Static, so every instance of the class shares one table; it stays null until the first
    /// getCursors call.
    /// </summary>
    private static GeneXus.Data.NTier.ADO.CursorDef[] def;
    public GeneXus.Data.NTier.ICursor[] getCursors( )
    {
      cursorDefinitions( ) ;
      // A new empty array is built on each call; it does not come from def.
      return new GeneXus.Data.NTier.ADO.Cursor[]{ } ;
    }

    private  void cursorDefinitions( )
    {
      if ( def == null )
      {
         def = new GeneXus.Data.NTier.ADO.CursorDef[] {

         };
      }
    }

    public  void getResults( int cursor ,
                             GeneXus.Data.NTier.IFieldGetter rslt ,
                             Object[] buf )
    {
    }

    public override String getDataStoreName( )
    {
       return "DASHBOARDS";
    }

  }

  public class tnuc008__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    private static GeneXus.Data.NTier.ADO.CursorDef[] def;
    public GeneXus.Data.NTier.ICursor[] getCursors( )
    {
      cursorDefinitions( ) ;
      return new GeneXus.Data.NTier.ADO.Cursor[]{ } ;
    }

    private  void cursorDefinitions( )
    {
      if ( def == null )
      {
         def = new GeneXus.Data.NTier.ADO.CursorDef[] {

         };
      }
    }

    public  void getResults( int cursor ,
                             GeneXus.Data.NTier.IFieldGetter rslt ,
                             Object[] buf )
    {
    }

    public override String getDataStoreName( )
    {
       // This class differs from the DASHBOARDS helper only in the name it returns here.
       return "LOGS";
    }

  }

}
