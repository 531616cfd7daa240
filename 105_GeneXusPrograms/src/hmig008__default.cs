/*
 * Supplies the SQL Server cursor definitions for reading migration records: one detail row by
 * sequence and data kind, the header row by sequence, and all detail rows of a sequence.
 * getCursors builds the definitions once and wraps each in a ForEachCursor. A definition's
 * position in the array is the cursor number that setParameters and getResults switch on.
 * setParameters binds the caller's values to the @ parameters in order. getResults copies each
 * fetched row into single-element typed arrays in the caller's buffer.
 */
using GeneXus;
using System;
using System.Data;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Application;
using System.Data.SqlClient;
using GeneXus.Attributes;
using GeneXus.Security;
using GeneXus.Web;
using GeneXus.Utils;
using GeneXus.Encryption ;
using GeneXus.Http.Client;
using GeneXus.Http.Server ;
using GeneXus.Http ;
using GeneXus.XML ;
using GeneXus.Services ;
using System.Xml.Serialization;
using GxClasses = GeneXus.Programs;
namespace GeneXus.Programs {
   public class hmig008__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Definitions must exist before the cursors are built, and their array order fixes cursor
         // numbers 0, 1 and 2.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so every instance shares the definitions and they are built only on the first call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] cmdBufferH00GD2;
          // Each descriptor gives a parameter name, SQL type and size values, matched by position
          // to the SetParameter calls for the same cursor.
          cmdBufferH00GD2=new Object[] {new Object[] {"@AV34MigSec",SqlDbType.Decimal,10,0} ,new Object[] {"@AV8AuxDatosMigracion",SqlDbType.SmallInt,4,0}} ;
          Object[] cmdBufferH00GD3;
          cmdBufferH00GD3=new Object[] {new Object[] {"@AV34MigSec",SqlDbType.Decimal,10,0}} ;
          Object[] cmdBufferH00GD4;
          cmdBufferH00GD4=new Object[] {new Object[] {"@AV34MigSec",SqlDbType.Decimal,10,0}} ;
          // The first two queries return at most one row through TOP 1; the third returns every
          // detail row of the sequence.
          def= new CursorDef[] {
              new CursorDef("H00GD2", "SELECT TOP 1 [MigDatosMigracion], [MigSec], [MigDatEstado], [MigDatTotalRegistros], [MigDatRegistrosMigrados], [MigDatFechaInicio], [MigDatFechaFin] FROM [TMIG001Datos] WITH (NOLOCK) WHERE [MigSec] = @AV34MigSec and [MigDatosMigracion] = @AV8AuxDatosMigracion ORDER BY [MigSec], [MigDatosMigracion] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferH00GD2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("H00GD3", "SELECT TOP 1 [MigSec], [MigRazSocial], [MigEstado], [MigFechaInicio], [MigFechaFin], [MigTipo] FROM [TMIG001] WITH (NOLOCK) WHERE [MigSec] = @AV34MigSec ORDER BY [MigSec] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferH00GD3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00GD4", "SELECT [MigSec], [MigDatosMigracion], [MigDatEstado] FROM [TMIG001Datos] WITH (NOLOCK) WHERE [MigSec] = @AV34MigSec ORDER BY [MigSec] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferH00GD4,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Each nullable column is followed by a bool slot for wasNull, so buf[3] to buf[10]
             // alternate value and flag; a NULL MigDatFechaFin, for example, leaves buf[10][0]
             // true.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6, true);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(7, true);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                return;
             // MigRazSocial is read as varchar with no null flag, the two dates each get a flag,
             // and MigTipo lands in buf[7].
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4, true);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5, true);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((short[]) buf[7])[0] = rslt.getShort(6);
                return;
             // Three columns with no null flags, one per buffer slot.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // parms[0] is unboxed as long and parms[1] as short; a boxed value of any other type
             // makes the cast throw InvalidCastException.
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             // Cursors 1 and 2 bind only the sequence.
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
       }
    }

 }

}
