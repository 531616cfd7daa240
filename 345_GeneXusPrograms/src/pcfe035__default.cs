/*
 * Defines the five SQL statements that pcfe035 runs by index through its data store provider.
 * Indexes 0, 2 and 4 are updates, and 1 and 3 are locked selects on TCFE001 and TCFE002.
 * getCursors wraps each definition in the matching cursor kind. getResults copies a fetched row
 * into the caller's one-element buffers by position, and setParameters binds the caller's argument
 * arrays to the SQL placeholders in order. Any index change here must stay in step with the
 * pr_default.execute calls and the buffer arrays in pcfe035.
 */
using System;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Db;
namespace GeneXus.Programs {
   public class pcfe035__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// Shared by all instances: the definitions are built on the first getCursors call and reused
    /// afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def = new CursorDef[] {
          new CursorDef("P002H2", "UPDATE [TCFE002] SET [LotSituacao]=2  WHERE [EmpCodigo] = @AV11EmpCodigo and [LotCodigo] = @AV12LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
         ,new CursorDef("P002H3", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatusAcuse], [CFEStatus], [CFEProcessamento], [CFEWebSincronizar], [CFEFchHorCambiado], [CFEDatHorAssinatura], [CFEEmpRuc], [CFEEmpCodDGISucursal], [CFETpoAnulacao] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV21CFETipo and [CFESerie] = @AV23CFESerie and [CFENumero] = @AV22CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]  OPTION (MAXDOP 1) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,true, false )
         ,new CursorDef("P002H6", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse, [CFEStatus]=@CFEStatus, [CFEProcessamento]=@CFEProcessamento, [CFEWebSincronizar]=@CFEWebSincronizar, [CFEFchHorCambiado]=@CFEFchHorCambiado, [CFETpoAnulacao]=@CFETpoAnulacao  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
         ,new CursorDef("P002H5", "SELECT TOP 1 [LotCodigo], [EmpCodigo], [LotToken], [LotIDReceptor], [LotIDRespuesta], [LotSituacao] FROM [TCFE002] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [LotCodigo] = @AV12LotCodigo ORDER BY [EmpCodigo], [LotCodigo]  OPTION (MAXDOP 1, FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,false, false )
         ,new CursorDef("P002H7", "UPDATE [TCFE002] SET [LotToken]=@LotToken, [LotIDReceptor]=@LotIDReceptor, [LotIDRespuesta]=@LotIDRespuesta, [LotSituacao]=@LotSituacao  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
       };
    }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 1 row: the buffer positions follow the P002H3 arrays. Each wasNull call
             // reads the nullness of the column fetched just before it, so it must stay right
             // after that getter.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 5);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((bool[]) buf[7])[0] = rslt.getBool(8);
                ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
                ((bool[]) buf[9])[0] = rslt.wasNull();
                ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
                ((bool[]) buf[11])[0] = rslt.wasNull();
                ((string[]) buf[12])[0] = rslt.getString(11, 12);
                ((short[]) buf[13])[0] = rslt.getShort(12);
                ((string[]) buf[14])[0] = rslt.getString(13, 1);
                ((bool[]) buf[15])[0] = rslt.wasNull();
                return;
             // Cursor 3 row, copied into the P002H5 buffers for the lot's key, token, receptor id,
             // response id and situation.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 56);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               object[] parms )
    {
       switch ( cursor )
       {
             // Cursors 0 and 3 bind company and lot codes as longs, matching the two placeholders
             // in each WHERE clause.
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             // The types must match the values pcfe035 passes: type as short, series as string,
             // number as int.
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                return;
             // Twelve arguments map to ten placeholders. parms[4] and parms[6] are null flags that
             // decide whether placeholders 5 and 6 get NULL or the value that follows each flag;
             // the four key values then fill placeholders 7 to 10.
             case 2 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (bool)parms[3]);
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 5 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameterDatetime(5, (DateTime)parms[5]);
                }
                if ( (bool)parms[6] )
                {
                   stmt.setNull( 6 , SqlDbType.NChar );
                }
                else
                {
                   stmt.SetParameter(6, (string)parms[7]);
                }
                stmt.SetParameter(7, (long)parms[8]);
                stmt.SetParameter(8, (short)parms[9]);
                stmt.SetParameter(9, (string)parms[10]);
                stmt.SetParameter(10, (int)parms[11]);
                return;
             case 3 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             // Cursor 4 binds the new token, receptor id, response id and situation, then the
             // company and lot key.
             case 4 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (long)parms[4]);
                stmt.SetParameter(6, (long)parms[5]);
                return;
       }
    }

 }

}
