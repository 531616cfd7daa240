/*
 * Holds the single query that pnuc315 uses. It reads ParVerConector from the first GALRORIO row by
 * ParCodigo under UPDLOCK, which takes update locks that SQL Server keeps until the enclosing
 * transaction ends, and it maps the columns into the procedure's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
   public class pnuc315__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built lazily on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00TE2;
          prmP00TE2 = new Object[] {
          } ;
          def= new CursorDef[] {
              new CursorDef("P00TE2", "SELECT TOP 1 [ParVerConector], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TE2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Column 1 fills the version and its null flag, and column 2 fills ParCodigo.
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                return;
       }
    }

 }

}
