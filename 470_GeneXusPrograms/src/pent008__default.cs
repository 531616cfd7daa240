/*
 * Defines the three read-only SQL cursors of pent008 on TEMPRESA and copies each fetched row into
 * the caller's buffers. getCursors first makes sure the shared definitions exist, then wraps each
 * one in a ForEachCursor, so a cursor's number is its position in def. getResults receives that
 * number for every row. It writes each column into the first slot of a one-element array in buf,
 * in the order of the SELECT list.
 */
using System;
using System.Data.Common;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using System.Threading;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;

namespace GeneXus.Programs {
   public class pent008__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order here must match def and the cases in getResults, since the index alone
         // selects both the query and its result mapping.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The cursor definitions are static and built only once per process, so every instance
       // shares them.
       if ( def == null )
       {
          Object[] prmP006X2;
          prmP006X2 = new Object[] {
          new ParDef("@AV11EmpCodigo",GXType.Int64,10,0)
          };
          Object[] prmP006X3;
          prmP006X3 = new Object[] {
          new ParDef("@AV11EmpCodigo",GXType.Int64,10,0)
          };
          Object[] prmP006X4;
          prmP006X4 = new Object[] {
          new ParDef("@AV25EmpRuc",GXType.NChar,15,0)
          };
          // P006X4 sorts rows with the same RUC by EmpAmbiente descending, so the first row read
          // has the highest EmpAmbiente.
          def= new CursorDef[] {
              new CursorDef("P006X2", "SELECT [ProCodigo], [EmpCodigo], [EmpAmbiente] FROM [TEMPRESA] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP006X2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P006X3", "SELECT [EmpCodigo], [EmpRuc] FROM [TEMPRESA] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP006X3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P006X4", "SELECT EmpCodigo, EmpRuc, EmpResMes, EmpResAno, EmpAmbiente, ProCodigo FROM TEMPRESA WHERE EmpRuc = @AV25EmpRuc ORDER BY EmpRuc, EmpAmbiente DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP006X4,1, GxCacheFrequency.OFF ,true,false )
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
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                return;
             // EmpResMes and EmpResAno are nullable, so each value is followed by its wasNull
             // flag. This pushes later columns two slots ahead: column 5 goes to buf[6] and column
             // 6 to buf[7].
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((short[]) buf[6])[0] = rslt.getShort(5);
                ((long[]) buf[7])[0] = rslt.getLong(6);
                return;
       }
    }

 }
}
