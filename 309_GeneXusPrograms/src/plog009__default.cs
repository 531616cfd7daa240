/*
 * Defines the data access for one insert, P01M23, which writes a single row with 18 columns into
 * table TNUC054. getCursors builds the shared definitions on first use and exposes them as one
 * UpdateCursor at index 0. getResults has nothing to read, because an insert returns no rows.
 * Callers must supply values in exactly the order the parameters are declared.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   using IGxDataStore = GeneXus.Data.IGxDataStore;

   public class plog009__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns a one-element array; index 0 is the cursor number a caller passes to execute when
      /// inserting the log row.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
         cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]);
         return cursors ;
      }

      /// <summary>
      /// Static, so the definitions are built once and then reused by every instance of this
      /// helper.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      private void cursorDefinitions( )
      {
         // Builds the definitions only while def is still null; later calls reuse the existing
         // array.
         if ( def == null )
         {
            Object[] prmP01M23;
            // Each ParDef gives name, type, length and decimals. Entries marked Nullable may
            // receive NULL. LogIntSecuencial, LogIntDateTime, both company RUC codes, LogIntTipo
            // and LogIntDescripcion are not marked Nullable and must always carry a value.
            prmP01M23 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@LogIntSecuencial", GXType.Int64, 18, 0) ,
            new GeneXus.Data.ADO.ParDef("@LogIntDateTime",GXType.DateTime,10,8) ,
            new GeneXus.Data.ADO.ParDef("@LogIntEmiEmpRuc",GXType.NChar,12,0) ,
            new GeneXus.Data.ADO.ParDef("@LogIntRcpEmpRuc",GXType.NChar,12,0) ,
            new GeneXus.Data.ADO.ParDef("@LogIntAcaoIntercambio",GXType.NChar,1,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@LogIntTipo",GXType.NChar,2,0) ,
            new GeneXus.Data.ADO.ParDef("@LogIntWsvUrl",GXType.NVarChar,1000,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@LogIntTecnicoEmail",GXType.NVarChar,100,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@LogIntFilaIntercambioEstado",GXType.NChar,1,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@LogIntEmpCodigo",GXType.Int64,10,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@LogIntCfeNumero",GXType.Int32,7,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@LogIntCfeSerie",GXType.NVarChar,2,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@LogIntCfeTipo",GXType.Int16,3,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@LogIntEnvioBucket",GXType.NVarChar,100,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@LogIntEnvioPathname",GXType.NVarChar,200,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@LogIntEnvioFilename",GXType.NVarChar,200,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@LogIntDescripcion",GXType.NVarChar,99563648,0) ,
            new GeneXus.Data.ADO.ParDef("@LogIntRUC",GXType.NChar,12,0){Nullable=true}
            };
            // The @names in the INSERT match the ParDef list one to one and in the same order, so
            // adding a column means changing both lists together.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P01M23", "INSERT INTO [TNUC054]([LogIntSecuencial], [LogIntDateTime], [LogIntEmiEmpRuc], [LogIntRcpEmpRuc], [LogIntAcaoIntercambio], [LogIntTipo], [LogIntWsvUrl], [LogIntTecnicoEmail], [LogIntFilaIntercambioEstado], [LogIntEmpCodigo], [LogIntCfeNumero], [LogIntCfeSerie], [LogIntCfeTipo], [LogIntEnvioBucket], [LogIntEnvioPathname], [LogIntEnvioFilename], [LogIntDescripcion], [LogIntRUC]) VALUES(@LogIntSecuencial, @LogIntDateTime, @LogIntEmiEmpRuc, @LogIntRcpEmpRuc, @LogIntAcaoIntercambio, @LogIntTipo, @LogIntWsvUrl, @LogIntTecnicoEmail, @LogIntFilaIntercambioEstado, @LogIntEmpCodigo, @LogIntCfeNumero, @LogIntCfeSerie, @LogIntCfeTipo, @LogIntEnvioBucket, @LogIntEnvioPathname, @LogIntEnvioFilename, @LogIntDescripcion, @LogIntRUC)", GxErrorMask.GX_NOMASK,prmP01M23)
             };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an insert, which produces no result set to copy into
      /// buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
