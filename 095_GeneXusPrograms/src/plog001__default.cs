/*
 * Supplies one data-store cursor: a parameterized INSERT that writes a single log row into
 * TNUC010. The row covers CFE identity, error code and text, timestamp, object name, and thread,
 * machine, memory and session details.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Storage;
using System;
namespace GeneXus.Programs {
	public class plog001__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition is built once on the first getCursors call and then reused.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The parameters follow the order of the VALUES placeholders. Those marked
				// Nullable may be sent as NULL; LogErrDescricao holds up to 5000 characters.
				Object[] prmP00CS2;
				 prmP00CS2 = new Object[] {
				new ParDef("@LogSequencial",GXType.Int64,10,0) ,
				new ParDef("@LogCFETipo",GXType.Int16,3,0) ,
				new ParDef("@LogCFENro",GXType.Int32,7,0) ,
				new ParDef("@LogCFESerie",GXType.VarChar,2,0){Nullable=true} ,
				new ParDef("@LogLotCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@LogCAECodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@LogOrigem",GXType.Int16,2,0) ,
				new ParDef("@LogErrCodigo",GXType.Int16,3,0) ,
				new ParDef("@LogErrDescricao",GXType.VarChar,5000,0) ,
				new ParDef("@LogDtaHora",GXType.DateTime,8,8) ,
				new ParDef("@LogObj",GXType.VarChar,100,0) ,
				new ParDef("@LogTipo",GXType.Int16,1,0) ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@LogRuc",GXType.Char,12,0){Nullable=true} ,
				new ParDef("@LogRptDtaAssinatura",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@LogRptSeq",GXType.Int32,5,0){Nullable=true} ,
				new ParDef("@LogUidThread",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@LogNomMaquina",GXType.VarChar,200,0){Nullable=true} ,
				new ParDef("@LogQtdMemoria",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@LogSesId",GXType.VarChar,40,0){Nullable=true}
				};
				// An UpdateCursor is used because the INSERT returns no rows.
				def= new CursorDef[] {
					new CursorDef("P00CS2", "INSERT INTO [TNUC010]([LogSequencial], [LogCFETipo], [LogCFENro], [LogCFESerie], [LogLotCodigo], [LogCAECodigo], [LogOrigem], [LogErrCodigo], [LogErrDescricao], [LogDtaHora], [LogObj], [LogTipo], [EmpCodigo], [LogRuc], [LogRptDtaAssinatura], [LogRptSeq], [LogUidThread], [LogNomMaquina], [LogQtdMemoria], [LogSesId]) VALUES(@LogSequencial, @LogCFETipo, @LogCFENro, @LogCFESerie, @LogLotCodigo, @LogCAECodigo, @LogOrigem, @LogErrCodigo, @LogErrDescricao, @LogDtaHora, @LogObj, @LogTipo, @EmpCodigo, @LogRuc, @LogRptDtaAssinatura, @LogRptSeq, @LogUidThread, @LogNomMaquina, @LogQtdMemoria, @LogSesId)", GxErrorMask.GX_NOMASK,prmP00CS2)
			};
			}
		}

		/// <summary>
		/// Empty because the only cursor produces no result set to copy.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

	}

}
