/*
 * Defines the single read-only query used by pnuc140. It reads the GALRORIO row with the lowest
 * ParCodigo and copies ParFusoHorario, its null flag and ParCodigo into the caller's buffers.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;

namespace GeneXus.Programs {
   public class pnuc140__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so it is built once on the first getCursors call and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
         Object[] prmP00GZ2;
         prmP00GZ2 = new Object[] {
         };
         def= new CursorDef[] {
             new CursorDef("P00GZ2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00GZ2, 1,0,false,true)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 fills buf[0] and its null flag buf[1]; column 2 fills buf[2].
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                return;
       }
    }

    /// <summary>
    /// The query takes no parameters, so nothing is bound.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

 }
}
