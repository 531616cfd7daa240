/*
 * Defines three SQL statements on table TNUC050 and reads the rows of the one that returns data.
 * Index 0 inserts a row, index 1 selects one row by IntCodigo under UPDLOCK, and index 2 updates
 * that row by IntCodigo. getCursors builds the definitions once into the static def array and
 * wraps each one in a cursor object at the same index. getResults copies the select's 19 columns
 * into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pnuc720__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the cursor number callers use and the case number in
      /// getResults, so the order must match def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Static, so every instance shares the definitions built on the first getCursors call.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           // The parameters follow the order of the VALUES list: 19 parameters for 20 columns,
           // because IntFchHoraExec is filled by a fixed SQL expression instead of a parameter.
           Object[] prmP01IS2;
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
           } ;
           // The single key parameter for the select by IntCodigo.
           Object[] prmP01IS3;
           prmP01IS3 = new Object[] {
           new ParDef("@AV8SDTFi_1Intcodigo",GXType.Decimal,18,0)
           } ;
           // The parameters follow the order of the SET list, with IntCodigo last because it only
           // feeds the WHERE clause.
           Object[] prmP01IS4;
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
           } ;
           // Entry order sets the cursor numbers: the insert is 0, the locking select is 1 and the
           // update is 2.
           def= new CursorDef[] {
               new CursorDef("P01IS2", "INSERT INTO [TNUC050]([IntCodigo], [IntEmiEmpRuc], [IntRcpEmpRuc], [ReqGUID], [IntFchHoraCad], [IntAcaoIntercambio], [IntWsvURL], [IntTecnicoEmail], [IntIntentos], [IntXML], [IntFilaIntercambioEstado], [IntTipo], [CFENumero], [CFESerie], [CFEtipo], [LogSequencial], [IntNombreArchivo], [IntIdLote], [IntEmpCodigo], [IntFchHoraExec]) VALUES(@IntCodigo, @IntEmiEmpRuc, @IntRcpEmpRuc, @ReqGUID, @IntFchHoraCad, @IntAcaoIntercambio, @IntWsvURL, @IntTecnicoEmail, @IntIntentos, @IntXML, @IntFilaIntercambioEstado, @IntTipo, @CFENumero, @CFESerie, @CFEtipo, @LogSequencial, @IntNombreArchivo, @IntIdLote, @IntEmpCodigo, convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP01IS2)
               ,new CursorDef("P01IS3", "SELECT [IntCodigo], [IntNombreArchivo], [IntIdLote], [IntEmiEmpRuc], [IntRcpEmpRuc], [ReqGUID], [LogSequencial], [IntFchHoraExec], [IntAcaoIntercambio], [IntTipo], [IntWsvURL], [IntTecnicoEmail], [IntIntentos], [IntXML], [IntFilaIntercambioEstado], [IntEmpCodigo], [CFENumero], [CFEtipo], [CFESerie] FROM [TNUC050] WITH (UPDLOCK) WHERE [IntCodigo] = @AV8SDTFi_1Intcodigo ORDER BY [IntCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IS3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01IS4", "UPDATE [TNUC050] SET [IntNombreArchivo]=@IntNombreArchivo, [IntIdLote]=@IntIdLote, [IntEmiEmpRuc]=@IntEmiEmpRuc, [IntRcpEmpRuc]=@IntRcpEmpRuc, [ReqGUID]=@ReqGUID, [LogSequencial]=@LogSequencial, [IntFchHoraExec]=@IntFchHoraExec, [IntAcaoIntercambio]=@IntAcaoIntercambio, [IntTipo]=@IntTipo, [IntWsvURL]=@IntWsvURL, [IntTecnicoEmail]=@IntTecnicoEmail, [IntIntentos]=@IntIntentos, [IntXML]=@IntXML, [IntFilaIntercambioEstado]=@IntFilaIntercambioEstado, [IntEmpCodigo]=@IntEmpCodigo, [CFENumero]=@CFENumero, [CFEtipo]=@CFEtipo, [CFESerie]=@CFESerie  WHERE [IntCodigo] = @IntCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01IS4)
            };
         }
      }

      /// <summary>
      /// Each nullable column takes two buffer slots, the value followed by its wasNull flag, so
      /// the 19 columns fill buf[0] to buf[28]; for example IntNombreArchivo goes to buf[1] with
      /// its flag in buf[2], and IntIdLote goes to buf[3] and buf[4].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only the select returns rows; cursors 0 and 2 have no case and leave the buffers
               // untouched.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 12);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 12);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((Guid[]) buf[9])[0] = rslt.getGuid(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((long[]) buf[11])[0] = rslt.getLong(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 1);
                  ((string[]) buf[16])[0] = rslt.getString(10, 2);
                  ((string[]) buf[17])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((short[]) buf[21])[0] = rslt.getShort(13);
                  ((string[]) buf[22])[0] = rslt.getLongVarchar(14);
                  ((string[]) buf[23])[0] = rslt.getString(15, 1);
                  ((long[]) buf[24])[0] = rslt.getLong(16);
                  ((bool[]) buf[25])[0] = rslt.wasNull(16);
                  ((int[]) buf[26])[0] = rslt.getInt(17);
                  ((short[]) buf[27])[0] = rslt.getShort(18);
                  ((string[]) buf[28])[0] = rslt.getVarchar(19);
                  // Fixed-width columns are read with their declared length, such as 12 for the
                  // NChar(12) fields, while IntXML uses getLongVarchar.
                  return;
         }
      }

   }

}
