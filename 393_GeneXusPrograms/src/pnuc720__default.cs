/*
 * Declares the SQL run against table TNUC050 and copies query results back into caller buffers.
 * getCursors returns three cursors at fixed positions: an INSERT of a full row, a SELECT of one
 * row by IntCodigo taken with an update lock, and an UPDATE of every non-key column for that
 * IntCodigo. Callers reach these cursors by index. Reading with index 1 and then writing with
 * index 2 therefore gives a locked read-then-write of the same row inside one transaction.
 * getResults unpacks only the SELECT's columns.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class pnuc720__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // These positions are the cursor numbers callers use: 0 insert, 1 select, 2 update.
         // Reordering this array or def would send parameter arrays to the wrong statement.
         return new Cursor[] {
               new UpdateCursor(def[0])
            , new ForEachCursor(def[1])
            , new UpdateCursor(def[2])
          };
      }

      private void cursorDefinitions( )
      {
         // def is static and built on first use, so every instance shares the same three
         // definitions.
         if ( def == null )
         {
            Object[] prmP01IS2;
            // Parameters for the INSERT, in the same order as its VALUES list; each value array
            // passed to cursor 0 must follow this order.
            prmP01IS2 = new Object[] {
            new ParDef("@IntCodigo",GXType.Decimal,18,0) ,
            new ParDef("@IntEmiEmpRuc",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@IntRcpEmpRuc",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@ReqGUID",GXType.UniqueIdentifier,4,0){Nullable=true} ,
            new ParDef("@IntFchHoraCad",GXType.DateTime,10,8) ,
            new ParDef("@IntAcaoIntercambio",GXType.NChar,1,0) ,
            new ParDef("@IntWsvURL",GXType.NVarChar,1000,0){Nullable=true} ,
            new ParDef("@IntTecnicoEmail",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@IntIntentos",GXType.Int16,2,0) ,
            new ParDef("@IntXML",GXType.NVarChar,2097152,0) ,
            new ParDef("@IntFilaIntercambioEstado",GXType.NChar,1,0) ,
            new ParDef("@IntTipo",GXType.NChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@LogSequencial",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@IntNombreArchivo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@IntIdLote",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@IntEmpCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            Object[] prmP01IS3;
            // The SELECT has a single key; IntCodigo is an 18-digit decimal that is read back as a
            // long.
            prmP01IS3 = new Object[] {
            new ParDef("@AV8SDTFi_1Intcodigo",GXType.Decimal,18,0)
            };
            Object[] prmP01IS4;
            // UPDATE parameters follow the SET list and end with IntCodigo, the WHERE key, so
            // their order differs from the INSERT's; values for cursor 2 must be supplied in this
            // order.
            prmP01IS4 = new Object[] {
            new ParDef("@IntNombreArchivo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@IntIdLote",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@IntEmiEmpRuc",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@IntRcpEmpRuc",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@ReqGUID",GXType.UniqueIdentifier,4,0){Nullable=true} ,
            new ParDef("@LogSequencial",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@IntFchHoraExec",GXType.DateTime,10,8){Nullable=true} ,
            new ParDef("@IntAcaoIntercambio",GXType.NChar,1,0) ,
            new ParDef("@IntTipo",GXType.NChar,2,0) ,
            new ParDef("@IntWsvURL",GXType.NVarChar,1000,0){Nullable=true} ,
            new ParDef("@IntTecnicoEmail",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@IntIntentos",GXType.Int16,2,0) ,
            new ParDef("@IntXML",GXType.NVarChar,2097152,0) ,
            new ParDef("@IntFilaIntercambioEstado",GXType.NChar,1,0) ,
            new ParDef("@IntEmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@IntCodigo",GXType.Decimal,18,0)
            };
            // The INSERT has no parameter for IntFchHoraExec and always stores a fixed literal
            // converted with style 112, so a new row keeps that constant until cursor 2 writes the
            // column. The SELECT takes UPDLOCK, so the row stays locked against other updaters
            // until the transaction ends.
            def= new CursorDef[] {
                new CursorDef("P01IS2", "INSERT INTO [TNUC050]([IntCodigo], [IntEmiEmpRuc], [IntRcpEmpRuc], [ReqGUID], [IntFchHoraCad], [IntAcaoIntercambio], [IntWsvURL], [IntTecnicoEmail], [IntIntentos], [IntXML], [IntFilaIntercambioEstado], [IntTipo], [CFENumero], [CFESerie], [CFEtipo], [LogSequencial], [IntNombreArchivo], [IntIdLote], [IntEmpCodigo], [IntFchHoraExec]) VALUES(@IntCodigo, @IntEmiEmpRuc, @IntRcpEmpRuc, @ReqGUID, @IntFchHoraCad, @IntAcaoIntercambio, @IntWsvURL, @IntTecnicoEmail, @IntIntentos, @IntXML, @IntFilaIntercambioEstado, @IntTipo, @CFENumero, @CFESerie, @CFEtipo, @LogSequencial, @IntNombreArchivo, @IntIdLote, @IntEmpCodigo, convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP01IS2)
               ,new CursorDef("P01IS3", "SELECT [IntCodigo], [IntNombreArchivo], [IntIdLote], [IntEmiEmpRuc], [IntRcpEmpRuc], [ReqGUID], [LogSequencial], [IntFchHoraExec], [IntAcaoIntercambio], [IntTipo], [IntWsvURL], [IntTecnicoEmail], [IntIntentos], [IntXML], [IntFilaIntercambioEstado], [IntEmpCodigo], [CFENumero], [CFEtipo], [CFESerie] FROM [TNUC050] WITH (UPDLOCK) WHERE [IntCodigo] = @AV8SDTFi_1Intcodigo ORDER BY [IntCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IS3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01IS4", "UPDATE [TNUC050] SET [IntNombreArchivo]=@IntNombreArchivo, [IntIdLote]=@IntIdLote, [IntEmiEmpRuc]=@IntEmiEmpRuc, [IntRcpEmpRuc]=@IntRcpEmpRuc, [ReqGUID]=@ReqGUID, [LogSequencial]=@LogSequencial, [IntFchHoraExec]=@IntFchHoraExec, [IntAcaoIntercambio]=@IntAcaoIntercambio, [IntTipo]=@IntTipo, [IntWsvURL]=@IntWsvURL, [IntTecnicoEmail]=@IntTecnicoEmail, [IntIntentos]=@IntIntentos, [IntXML]=@IntXML, [IntFilaIntercambioEstado]=@IntFilaIntercambioEstado, [IntEmpCodigo]=@IntEmpCodigo, [CFENumero]=@CFENumero, [CFEtipo]=@CFEtipo, [CFESerie]=@CFESerie  WHERE [IntCodigo] = @IntCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01IS4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 1 returns rows; cursors 0 and 2 match no case, so nothing is read for them.
         switch ( cursor )
         {
               // Fills buf in SELECT column order and adds a bool slot from wasNull after each
               // nullable column, giving 29 slots for 19 columns. Example: column 4, IntEmiEmpRuc,
               // goes into buf[5] as a 12-character fixed string with its null flag in buf[6].
               // Column 8, IntFchHoraExec, goes into buf[13] with its flag in buf[14]. IntXML is
               // read with getLongVarchar because it holds large text. IntAcaoIntercambio,
               // IntTipo, IntIntentos, IntXML, IntFilaIntercambioEstado, CFENumero, CFEtipo and
               // CFESerie get no flag.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((String[]) buf[5])[0] = rslt.getString(4, 12);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((String[]) buf[7])[0] = rslt.getString(5, 12);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((Guid[]) buf[9])[0] = rslt.getGuid(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((long[]) buf[11])[0] = rslt.getLong(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((String[]) buf[15])[0] = rslt.getString(9, 1);
                  ((String[]) buf[16])[0] = rslt.getString(10, 2);
                  ((String[]) buf[17])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((String[]) buf[19])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((Int16[]) buf[21])[0] = rslt.getShort(13);
                  ((String[]) buf[22])[0] = rslt.getLongVarchar(14);
                  ((String[]) buf[23])[0] = rslt.getString(15, 1);
                  ((long[]) buf[24])[0] = rslt.getLong(16);
                  ((bool[]) buf[25])[0] = rslt.wasNull(16);
                  ((int[]) buf[26])[0] = rslt.getInt(17);
                  ((short[]) buf[27])[0] = rslt.getShort(18);
                  ((String[]) buf[28])[0] = rslt.getVarchar(19);
                  // Each buf element is a one-element array owned by the caller, so writing to
                  // index 0 passes the values back without a return value.
                  return;
         }
      }
   }

}
