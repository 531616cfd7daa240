/*
 * Holds the three statements plog007 uses to write a request record keyed by GUID into TNUC034.
 * The caller first tries the insert at index 0. When that fails, index 1 reads the existing row
 * with UPDLOCK, and index 2 rewrites every column except the hash. getResults unpacks the read
 * into alternating value and null-flag buffers. The plog007__logs helper is bound to the LOGS
 * store but defines no statements, so its getCursors returns an empty array.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of plog007 (061), the request log's writer: P00NX2 inserts the request (TNUC034), and
   /// when its GUID stands already, P00NX3 reads that row and P00NX4 rewrites it with the merged values
   /// (all but the hash).
   /// </summary>
   public class plog007__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The positions give the cursor numbers: 0 insert, 1 read, 2 update. Only index 1 fetches
      /// rows.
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
      /// Static and shared; filled on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The 23 parameters follow the insert's column order. Every parameter except ReqGUID
            // is nullable, so in the caller's array each of them is preceded by a null flag, and a
            // set flag stores NULL.
            Object[] prmP00NX2;
            prmP00NX2 = new Object[] {
            new ParDef("@ReqGUID",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@ReqTipo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@ReqRuc",GXType.Char,12,0){Nullable=true} ,
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@ReqDtaHraEntrada",GXType.DateTime2,10,12){Nullable=true} ,
            new ParDef("@ReqServidor",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@ReqQtdDocumentos",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@ReqXML",GXType.LongVarChar,2147483647,0){Nullable=true} ,
            new ParDef("@ReqHash",GXType.VarChar,32,0){Nullable=true} ,
            new ParDef("@ReqKBEntrada",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@ReqDtaHraSaida",GXType.DateTime2,10,12){Nullable=true} ,
            new ParDef("@ReqKBSaida",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@ReqXMLSaida",GXType.LongVarChar,2147483647,0){Nullable=true} ,
            new ParDef("@ReqTmpProcessamento",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@ReqIdInHouse",GXType.UniqueIdentifier,4,0){Nullable=true} ,
            new ParDef("@ReqBucketName",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@ReqPathNameStorage",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@ReqFilenameStorage",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@ReqSaidaBucketName",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@ReqSaidaPathNameStorage",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@ReqSaidaFilenameStorage",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@ReqMetodoAPI",GXType.Int16,4,0){Nullable=true}
            };
            // The GUID alone selects the row to re-read.
            Object[] prmP00NX3;
            prmP00NX3 = new Object[] {
            new ParDef("@AV8SDTLogRequisicoes__Reqguid",GXType.UniqueIdentifier,4,0)
            };
            // The order follows the SET list, with ReqGUID last for the WHERE clause. ReqHash is
            // absent, so an update leaves the stored hash as the insert wrote it.
            Object[] prmP00NX4;
            prmP00NX4 = new Object[] {
            new ParDef("@ReqTipo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@ReqRuc",GXType.Char,12,0){Nullable=true} ,
            new ParDef("@PdeCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@ReqDtaHraEntrada",GXType.DateTime2,10,12){Nullable=true} ,
            new ParDef("@ReqServidor",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@ReqQtdDocumentos",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@ReqMetodoAPI",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@ReqBucketName",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@ReqPathNameStorage",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@ReqFilenameStorage",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@ReqXML",GXType.LongVarChar,2147483647,0){Nullable=true} ,
            new ParDef("@ReqKBEntrada",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@ReqDtaHraSaida",GXType.DateTime2,10,12){Nullable=true} ,
            new ParDef("@ReqKBSaida",GXType.Decimal,17,2){Nullable=true} ,
            new ParDef("@ReqSaidaBucketName",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@ReqSaidaPathNameStorage",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@ReqSaidaFilenameStorage",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@ReqXMLSaida",GXType.LongVarChar,2147483647,0){Nullable=true} ,
            new ParDef("@ReqTmpProcessamento",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@ReqIdInHouse",GXType.UniqueIdentifier,4,0){Nullable=true} ,
            new ParDef("@ReqGUID",GXType.UniqueIdentifier,4,0)
            };
            // None of the three statements masks errors, so an insert that finds the GUID already
            // stored reports a failure status instead of passing silently. P00NX3's UPDLOCK keeps
            // the row held from the read until the rewrite and the commit.
            def= new CursorDef[] {
                new CursorDef("P00NX2", "INSERT INTO [TNUC034]([ReqGUID], [ReqTipo], [EmpCodigo], [ReqRuc], [PdeCodigo], [ReqDtaHraEntrada], [ReqServidor], [ReqQtdDocumentos], [ReqXML], [ReqHash], [ReqKBEntrada], [ReqDtaHraSaida], [ReqKBSaida], [ReqXMLSaida], [ReqTmpProcessamento], [ReqIdInHouse], [ReqBucketName], [ReqPathNameStorage], [ReqFilenameStorage], [ReqSaidaBucketName], [ReqSaidaPathNameStorage], [ReqSaidaFilenameStorage], [ReqMetodoAPI]) VALUES(@ReqGUID, @ReqTipo, @EmpCodigo, @ReqRuc, @PdeCodigo, @ReqDtaHraEntrada, @ReqServidor, @ReqQtdDocumentos, @ReqXML, @ReqHash, @ReqKBEntrada, @ReqDtaHraSaida, @ReqKBSaida, @ReqXMLSaida, @ReqTmpProcessamento, @ReqIdInHouse, @ReqBucketName, @ReqPathNameStorage, @ReqFilenameStorage, @ReqSaidaBucketName, @ReqSaidaPathNameStorage, @ReqSaidaFilenameStorage, @ReqMetodoAPI)", GxErrorMask.GX_NOMASK,prmP00NX2)
               ,new CursorDef("P00NX3", "SELECT TOP 1 [ReqGUID], [ReqTipo], [EmpCodigo], [ReqRuc], [PdeCodigo], [ReqDtaHraEntrada], [ReqServidor], [ReqQtdDocumentos], [ReqMetodoAPI], [ReqBucketName], [ReqPathNameStorage], [ReqFilenameStorage], [ReqXML], [ReqKBEntrada], [ReqDtaHraSaida], [ReqKBSaida], [ReqSaidaBucketName], [ReqSaidaPathNameStorage], [ReqSaidaFilenameStorage], [ReqXMLSaida], [ReqTmpProcessamento], [ReqIdInHouse] FROM [TNUC034] WITH (UPDLOCK) WHERE [ReqGUID] = @AV8SDTLogRequisicoes__Reqguid ORDER BY [ReqGUID] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00NX3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00NX4", "UPDATE [TNUC034] SET [ReqTipo]=@ReqTipo, [EmpCodigo]=@EmpCodigo, [ReqRuc]=@ReqRuc, [PdeCodigo]=@PdeCodigo, [ReqDtaHraEntrada]=@ReqDtaHraEntrada, [ReqServidor]=@ReqServidor, [ReqQtdDocumentos]=@ReqQtdDocumentos, [ReqMetodoAPI]=@ReqMetodoAPI, [ReqBucketName]=@ReqBucketName, [ReqPathNameStorage]=@ReqPathNameStorage, [ReqFilenameStorage]=@ReqFilenameStorage, [ReqXML]=@ReqXML, [ReqKBEntrada]=@ReqKBEntrada, [ReqDtaHraSaida]=@ReqDtaHraSaida, [ReqKBSaida]=@ReqKBSaida, [ReqSaidaBucketName]=@ReqSaidaBucketName, [ReqSaidaPathNameStorage]=@ReqSaidaPathNameStorage, [ReqSaidaFilenameStorage]=@ReqSaidaFilenameStorage, [ReqXMLSaida]=@ReqXMLSaida, [ReqTmpProcessamento]=@ReqTmpProcessamento, [ReqIdInHouse]=@ReqIdInHouse  WHERE [ReqGUID] = @ReqGUID", GxErrorMask.GX_NOMASK,prmP00NX4)
            };
         }
      }

      /// <summary>
      /// Only cursor 1 has a layout. The insert and the update fetch nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The column order follows P00NX3's SELECT, not the insert. Column n from 2 to 22
               // lands in buf[2n-3] with its null flag in buf[2n-2]; for example, column 14
               // (ReqKBEntrada) goes to buf[25] with its flag in buf[26]. The decimal(18,0)
               // columns, document count and processing time, are read as longs, while the two KB
               // columns stay decimals.
               case 1 :
                  ((Guid[]) buf[0])[0] = rslt.getGuid(1);

                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);

                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);

                  ((string[]) buf[5])[0] = rslt.getString(4, 12);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);

                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);

                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6, true);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);

                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);

                  ((long[]) buf[13])[0] = rslt.getLong(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);

                  ((short[]) buf[15])[0] = rslt.getShort(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);

                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);

                  ((string[]) buf[19])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);

                  ((string[]) buf[21])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);

                  ((string[]) buf[23])[0] = rslt.getLongVarchar(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);

                  ((decimal[]) buf[25])[0] = rslt.getDecimal(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);

                  ((DateTime[]) buf[27])[0] = rslt.getGXDateTime(15, true);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);

                  ((decimal[]) buf[29])[0] = rslt.getDecimal(16);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);

                  ((string[]) buf[31])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);

                  ((string[]) buf[33])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);

                  ((string[]) buf[35])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);

                  ((string[]) buf[37])[0] = rslt.getLongVarchar(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);

                  ((long[]) buf[39])[0] = rslt.getLong(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);

                  ((Guid[]) buf[41])[0] = rslt.getGuid(22);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);

                  // All 22 columns and 21 flags fill buf[0] through buf[42].
                  return;
         }
      }

   }

   /// <summary>plog007 writes nothing on the Logs store: its helper there holds no statement.</summary>
   public class plog007__logs : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// No cursors: nothing in plog007 executes on this store.
      /// </summary>
      public ICursor[] getCursors( )
      {
         return new Cursor[] {};
      }

      /// <summary>
      /// Never called with data, because no cursor exists.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Binds this helper to the LOGS data store rather than the default one.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "LOGS";
      }

   }

}
