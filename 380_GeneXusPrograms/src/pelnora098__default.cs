/*
 * Defines three forward-only read cursors over the Empresas and Parametros tables and copies each
 * fetched row into buffers the caller supplies. getCursors builds the shared definitions, then
 * wraps each one in a ForEachCursor whose position is the cursor number that getResults switches
 * on. Cursor 0 takes one Int64 company code as its parameter, and cursors 1 and 2 take none.
 * getResults writes each column into element 0 of its buffer array, and for cursor 2 it adds a
 * null flag after every nullable column.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {

   public class pelnora098__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // def stays null until cursorDefinitions runs, so it must come first or the indexing
         // below throws.
         cursorDefinitions();
         // Each cursor's position in this array is its number in getResults: 0 reads Empresas by
         // code, 1 reads ParWebTipo, 2 reads the ParSsoGoogle columns.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Shared by every instance, and each CursorDef keeps the instance that first built it as its
    /// helper.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // Cursor definitions are built once and shared by all instances through the static field.
       if ( def == null )
       {
          Object[] prmH00BD2;
          prmH00BD2 = new Object[] {
          new ParDef("AV20EmpCodigo",GXType.Int64,10,0)
          };
          Object[] prmH00BD3;
          prmH00BD3 = new Object[] {
          };
          Object[] prmH00BD4;
          prmH00BD4 = new Object[] {
          };
          // H00BD3 and H00BD4 read the whole Parametros table ordered by ParCodigo, and callers
          // use only the first row.
          def= new CursorDef[] {
              new CursorDef("H00BD2", "SELECT EmpCodigo, EmpRuc FROM Empresas WHERE EmpCodigo = :AV20EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmH00BD2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00BD3", "SELECT ParCodigo, ParWebTipo FROM Parametros ORDER BY ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmH00BD3,100, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00BD4", "SELECT ParCodigo, ParSsoGoogle, ParSsoGoogleUsuarios, ParSsoGoogleDominios, ParSsoGoogleDominiosBloqueados FROM Parametros ORDER BY ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmH00BD4,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// buf must hold one array per output slot, in the order written below; every value goes into
    /// element 0 and replaces the previous row's value.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // A cursor number outside 0 to 2 matches no case and leaves buf unchanged.
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getVarchar(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getVarchar(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                return;
       }
    }

 }
}
