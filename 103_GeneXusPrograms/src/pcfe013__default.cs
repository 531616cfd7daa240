/*
 * Defines the one read-only cursor pcfe013 uses: a TOP 1 NOLOCK query on TCFE001. getResults maps
 * its six columns into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class pcfe013__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00152;
          // Parameter order matches pcfe013's arguments. The RUC is a fixed 12-character NChar
          // value.
          prmP00152 = new Object[] {
          new ParDef("@AV10EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@AV18CFETipo",GXType.Int16,3,0) ,
          new ParDef("@AV11CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@AV12CFENumero",GXType.Int32,7,0) ,
          new ParDef("@AV17EmpCodigo",GXType.Int64,10,0)
          };
          // Status 1 rows and rows of the caller's own company code are excluded in SQL, so any
          // row returned is a conflict.
          def= new CursorDef[] {
              new CursorDef("P00152", "SELECT TOP 1 [CFEStatus], [EmpCodigo], [CFENumero], [CFESerie], [CFEtipo], [CFEEmpRuc] FROM [TCFE001] WITH (NOLOCK) WHERE ([CFEEmpRuc] = @AV10EmpRuc and [CFEtipo] = @AV18CFETipo and [CFESerie] = @AV11CFESerie and [CFENumero] = @AV12CFENumero) AND ([EmpCodigo] <> @AV17EmpCodigo) AND ([CFEStatus] <> 1) ORDER BY [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00152,1, GxCacheFrequency.OFF,true,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 12);
                return;
       }
    }

 }

}
