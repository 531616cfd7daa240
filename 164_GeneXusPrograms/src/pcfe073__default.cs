/*
 * Runs two single-row SQL Server lookups and binds their inputs and outputs by cursor index.
 * getCursors builds the shared definitions on first use and wraps them as ForEachCursor objects.
 * The caller then fills parameters through setParameters and reads each row through getResults.
 * The order of def, the switch cases and the parameter lists must stay aligned.
 */
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcfe073__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Positions here match the indices used by getResults and setParameters, so def[0] is
         // case 0 and def[1] is case 1.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so every instance shares it, and the null check in cursorDefinitions stops later
    /// calls from rebuilding it.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP008R2;
          prmP008R2 = new Object[] {
          new Object[] {"@AV9EmpRuc",SqlDbType.Char,12,0}
          };
          Object[] prmP008R3;
          prmP008R3 = new Object[] {
          new Object[] {"@AV9EmpRuc",SqlDbType.Char,12,0} ,
          new Object[] {"@AV10CFEIDEmissor",SqlDbType.Decimal,10,0}
          };
          def= new CursorDef[] {
              new CursorDef("P008R2", "SELECT TOP 1 [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV9EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008R2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P008R3", "SELECT TOP 1 [CFEIDEmissor], [CFEEmpRuc], [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001] WITH (NOLOCK) WHERE [CFEEmpRuc] = @AV9EmpRuc and [CFEIDEmissor] = @AV10CFEIDEmissor ORDER BY [CFEEmpRuc], [CFEIDEmissor] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008R3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Buffer slots follow the SELECT column order, and the caller's buf must hold arrays
             // of exactly these element types or the casts throw.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Each parms entry maps by position to the @ parameters of that cursor, so cursor 1
             // needs the RUC string first and the emitter id as a long second.
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
       }
    }

 }

}
