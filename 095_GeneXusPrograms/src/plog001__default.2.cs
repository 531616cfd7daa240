/*
 * Defines the single database statement used by plog001: an insert of one row into TNUC010 with
 * twenty parameters, from the log sequence to the session id. getCursors builds the definitions
 * once and returns the insert as an UpdateCursor. setParameters binds the caller's values through
 * the base helper according to the ParDef list.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class plog001__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and then shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 is the only cursor; an UpdateCursor runs the statement without a result set.
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CS2;
            // Each ParDef gives a name, type, length and decimals. Only the last eight, from
            // @EmpCodigo on, are marked Nullable. @LogErrDescricao allows 5000 characters and
            // @LogCFESerie allows 2.
            prmP00CS2 = new Object[] {
            new ParDef("@LogSequencial",GXType.Int64,10,0) ,
            new ParDef("@LogCFETipo",GXType.Int16,3,0) ,
            new ParDef("@LogCFENro",GXType.Numeric,7,0) ,
            new ParDef("@LogCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@LogLotCodigo",GXType.Int64,10,0) ,
            new ParDef("@LogCAECodigo",GXType.Int64,10,0) ,
            new ParDef("@LogOrigem",GXType.Int16,2,0) ,
            new ParDef("@LogErrCodigo",GXType.Int16,3,0) ,
            new ParDef("@LogErrDescricao",GXType.NVarChar,5000,0) ,
            new ParDef("@LogDtaHora",GXType.DateTime,8,8) ,
            new ParDef("@LogObj",GXType.NVarChar,100,0) ,
            new ParDef("@LogTipo",GXType.Int16,1,0) ,
            new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@LogRuc",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@LogRptDtaAssinatura",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@LogRptSeq",GXType.Numeric,5,0){Nullable=true} ,
            new ParDef("@LogUidThread",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@LogNomMaquina",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@LogQtdMemoria",GXType.Int64,18,0){Nullable=true} ,
            new ParDef("@LogSesId",GXType.NVarChar,40,0){Nullable=true}
            };
            // Every column in the INSERT gets its own @ parameter, in the same order as prmP00CS2.
            def= new CursorDef[] {
                new CursorDef("P00CS2", "INSERT INTO [TNUC010]([LogSequencial], [LogCFETipo], [LogCFENro], [LogCFESerie], [LogLotCodigo], [LogCAECodigo], [LogOrigem], [LogErrCodigo], [LogErrDescricao], [LogDtaHora], [LogObj], [LogTipo], [EmpCodigo], [LogRuc], [LogRptDtaAssinatura], [LogRptSeq], [LogUidThread], [LogNomMaquina], [LogQtdMemoria], [LogSesId]) VALUES(@LogSequencial, @LogCFETipo, @LogCFENro, @LogCFESerie, @LogLotCodigo, @LogCAECodigo, @LogOrigem, @LogErrCodigo, @LogErrDescricao, @LogDtaHora, @LogObj, @LogTipo, @EmpCodigo, @LogRuc, @LogRptDtaAssinatura, @LogRptSeq, @LogUidThread, @LogNomMaquina, @LogQtdMemoria, @LogSesId)", GxErrorMask.GX_NOMASK,prmP00CS2)
             };
         }
      }

      /// <summary>
      /// Empty because the insert returns no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Hands binding to DataStoreHelperBase, which uses the cursor's ParDef list.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      public plog001__default(
         )
      {
      }

   }

}
