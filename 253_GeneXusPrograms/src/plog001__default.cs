/*
 * Defines the one statement this helper offers, an insert of a single row with twenty columns into
 * TNUC010, and hands it out as an update cursor. The definition is built lazily into a static
 * array shared by all instances, and parameter binding is left to the base helper. getResults does
 * nothing because the insert yields no row to read.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
using GeneXus.Web.Grid;
namespace GeneXus.Programs {
   public class plog001__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definition is built once and then reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, because on the first call def is still null.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CS2;
            // Parameters are in the same order as the VALUES list. The first twelve are required,
            // and the last eight, from @EmpCodigo on, accept null.
            prmP00CS2 = new Object[] {
            new ParDef("@LogSequencial",GXType.Int64,10,0) ,
            new ParDef("@LogCFETipo",GXType.Int16,3,0) ,
            new ParDef("@LogCFENro",GXType.Int32,7,0) ,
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
            new ParDef("@LogRptSeq",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@LogUidThread",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@LogNomMaquina",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@LogQtdMemoria",GXType.Int64,18,0){Nullable=true} ,
            new ParDef("@LogSesId",GXType.NVarChar,40,0){Nullable=true}
            };
            def= new CursorDef[] {
                new CursorDef("P00CS2", "INSERT INTO [TNUC010]([LogSequencial], [LogCFETipo], [LogCFENro], [LogCFESerie], [LogLotCodigo], [LogCAECodigo], [LogOrigem], [LogErrCodigo], [LogErrDescricao], [LogDtaHora], [LogObj], [LogTipo], [EmpCodigo], [LogRuc], [LogRptDtaAssinatura], [LogRptSeq], [LogUidThread], [LogNomMaquina], [LogQtdMemoria], [LogSesId]) VALUES(@LogSequencial, @LogCFETipo, @LogCFENro, @LogCFESerie, @LogLotCodigo, @LogCAECodigo, @LogOrigem, @LogErrCodigo, @LogErrDescricao, @LogDtaHora, @LogObj, @LogTipo, @EmpCodigo, @LogRuc, @LogRptDtaAssinatura, @LogRptSeq, @LogUidThread, @LogNomMaquina, @LogQtdMemoria, @LogSesId)", GxErrorMask.GX_NOMASK,prmP00CS2)
             };
         }
      }

      /// <summary>
      /// Empty because cursor 0 is an insert and returns no result set to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public plog001__default( )
      {
      }

      /// <summary>
      /// Explicit interface member that just forwards to the base class setParameters.
      /// </summary>
      void  IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
      { setParameters(cursor, stmt, parms);}

   }

}
