/*
 * Defines the four read cursors that pnuc275 uses and copies each fetched row into that
 * procedure's buffers. Cursors 0, 2 and 3 read one Empresa row by its code. Cursor 1 joins
 * UsuarioEmpresa with Perfil for one user and one company. getCursors builds the definitions on
 * first use. getResults maps result columns by position to the buffer slots for the cursor index.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class pnuc275__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static and filled once, so all instances share the same definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00QI2;
          prmP00QI2 = new Object[] {
          new ParDef("@AV25ite__1__Codigoempresa",GXType.Int64,10,0)
          };
          Object[] prmP00QI3;
          prmP00QI3 = new Object[] {
          new ParDef("@AV17auxUsrC",GXType.Int64,10,0) ,
          new ParDef("@AV25ite__2__Codigoempresa",GXType.Int64,10,0)
          };
          Object[] prmP00QI4;
          prmP00QI4 = new Object[] {
          new ParDef("@AV27Varia__2__Codigoempresa",GXType.Int64,10,0)
          };
          Object[] prmP00QI5;
          prmP00QI5 = new Object[] {
          new ParDef("@AV19EmpCodigo",GXType.Int64,10,0)
          };
          // Every query takes UPDLOCK, so rows it reads stay locked against other updaters until
          // the surrounding transaction ends. P00QI3 has no TOP 1 and may return several rows, but
          // pnuc275 stops after the first. P00QI4 and P00QI5 run the same query with different
          // parameter names.
          def= new CursorDef[] {
              new CursorDef("P00QI2", "SELECT TOP 1 [EmpCodigo], [EmpAmbiente], [ProCodigo] FROM [Empresa] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV25ite__1__Codigoempresa ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QI2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00QI3", "SELECT T1.[EmpRuc], T1.[UsrCodigo], T1.[EmpCodigo], T2.[PerCodigo], T2.[PerNome] FROM ([UsuarioEmpresa] T1 WITH (UPDLOCK) INNER JOIN [Perfil] T2 WITH (UPDLOCK) ON T2.[PerCodigo] = T1.[PerCodigo]) WHERE T1.[UsrCodigo] = @AV17auxUsrC and T1.[EmpCodigo] = @AV25ite__2__Codigoempresa ORDER BY T1.[UsrCodigo], T1.[EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QI3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00QI4", "SELECT TOP 1 [EmpCodigo], [EmpSucStatus] FROM [Empresa] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV27Varia__2__Codigoempresa ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QI4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00QI5", "SELECT TOP 1 [EmpCodigo], [EmpSucStatus] FROM [Empresa] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV19EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QI5,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The column order here must match the SELECT lists and the buffer arrays in
             // pnuc275.initialize.
             case 0 :
             {
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             }
             // EmpRuc is read as a fixed 20-character string, and the PerCodigo null flag is
             // stored next to its value.
             case 1 :
             {
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                return;
             }
             case 2 :
             {
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             }
             case 3 :
             {
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             }
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

 }

}
