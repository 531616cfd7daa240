/*
 * Defines two parameterless single-column queries, built once into a static array shared by all
 * instances, and copies each fetched value and its null flag into the caller's buffers. getCursors
 * builds the definitions before wrapping them, so cursor 0 runs SCHEMA_NAME() and cursor 1 runs
 * USER_NAME().
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of reorg.PreviousCheck: each reads the schema the connection works in, P00012 on
   /// servers with schemas (SQL Server 2005 and later), P00023 on older ones, where it is the user's.
   /// </summary>
   public class reorg__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run first: def is null until this call, and the wrappers below index into it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
     }

     /// <summary>
     /// Static, so every instance shares the array built by the first caller.
     /// </summary>
     private static CursorDef[] def;

     private void cursorDefinitions( )
     {
       // Builds only on the first call. A concurrent first call could build it twice, but both
       // arrays are the same.
       if ( def == null )
       {
         Object[] prmP00012;
         prmP00012 = new Object[] {
         };
         Object[] prmP00023;
         prmP00023 = new Object[] {
         };
         def= new CursorDef[] {
             new CursorDef("P00012", "SELECT SCHEMA_NAME()",true, GxErrorMask.GX_NOMASK, false, this,prmP00012,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P00023", "SELECT USER_NAME()",true, GxErrorMask.GX_NOMASK, false, this,prmP00023,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The cursor number matches its position in def. The value goes to buf[0] and whether
             // it was SQL NULL to buf[1]; any other cursor number leaves buf untouched.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
       }
    }
 }

}
