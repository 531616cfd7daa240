/*
 * Gives the data layer one insert of a repository row into TNUC009. getCursors builds the static
 * table on first use and returns a single cursor, number 0, which runs the insert from fourteen
 * parameter values. No statement here returns rows, so the helper has no getResults.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statement of pmig020: P020M2 inserts the repository row (TNUC009) under the given code with
   /// the file inline, as pcfe001's P00442 does (its columns, the storage ones empty).
   /// </summary>
   public class pmig020__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new cursor on each call over the one shared definition.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definition is built only once; later calls find def set and skip the block.
         if ( def == null )
         {
            Object[] prmP020M2;
            // Only these fourteen columns take caller values. The others get constants in the
            // statement text: ReqArqTipo 1, empty text for the storage and name columns, and
            // RepArquivo an empty varbinary made by CONVERT instead of a null.
            prmP020M2 = new Object[] {
            new ParDef("@RepCodigo",GXType.Int64,10,0) ,
            new ParDef("@RepTipo",GXType.Int16,2,0) ,
            new ParDef("@RepCAESeq",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@RepCFENumIni",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@RepCFENumFim",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("@RepCFESerie",GXType.NVarChar,2,0){Nullable=true} ,
            new ParDef("@RepTipCFE",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@RepEmpRuc",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@RepFchHora",GXType.DateTime,8,8) ,
            new ParDef("@RepNomeCompleto",GXType.NVarChar,120,0){Nullable=true} ,
            new ParDef("@RepEmiRuc",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@RepIdLote",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@ReqArqBase64",GXType.NVarChar,999999999,0)
            };
            def= new CursorDef[] {
                new CursorDef("P020M2", "INSERT INTO [TNUC009]([RepCodigo], [RepTipo], [RepCAESeq], [RepCFENumIni], [RepCFENumFim], [RepCFESerie], [RepTipCFE], [EmpCodigo], [RepEmpRuc], [RepFchHora], [RepNomeCompleto], [RepEmiRuc], [RepIdLote], [ReqArqBase64], [ReqArqTipo], [RepBucketName], [RepPathNameStorage], [RepFilenameStorage], [RepArquivo], [RepNome], [RepExtArquivo]) VALUES(@RepCodigo, @RepTipo, @RepCAESeq, @RepCFENumIni, @RepCFENumFim, @RepCFESerie, @RepTipCFE, @EmpCodigo, @RepEmpRuc, @RepFchHora, @RepNomeCompleto, @RepEmiRuc, @RepIdLote, @ReqArqBase64, 1, '', '', '', CONVERT(varbinary(1), ''), '', '')", GxErrorMask.GX_NOMASK,prmP020M2)
            };
         }
      }

   }

}
