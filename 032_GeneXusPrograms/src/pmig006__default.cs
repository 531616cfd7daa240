/*
 * Defines the SQL and the row-to-buffer mapping for a data-store helper used by a migration
 * routine. The cursor's position in getCursors, its entry in def and its case in getResults share
 * one index. The statements read a version value from GALRORIO and insert a TMIG001 header with
 * TMIG001Suc branch rows and TMIG001Datos data-set rows. They also read and update the header's
 * state and dates, check an EmpRuc in TNUC007RUT and TNUC007, and read a month count from TMIG002.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pmig006__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The definitions are built first so def exists. Indexes 0, 4, 7, 8 and 9 are the SELECTs
		/// and get ForEachCursor. Indexes 1, 2, 3, 5 and 6 are the inserts and updates and get
		/// UpdateCursor. Reordering either list would break the index link to getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			new ForEachCursor(def[0])
			, new UpdateCursor(def[1])
			, new UpdateCursor(def[2])
			, new UpdateCursor(def[3])
			, new ForEachCursor(def[4])
			, new UpdateCursor(def[5])
			, new UpdateCursor(def[6])
			, new ForEachCursor(def[7])
			, new ForEachCursor(def[8])
			, new ForEachCursor(def[9])
			};
		}

		/// <summary>
		/// Static, so every instance shares one array. It is filled on the first getCursors call
		/// and reused afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null test builds the definitions only once. Later calls return the cached
			// statements unchanged.
			if ( def == null )
			{
				 // The insert into TMIG001 always starts the header with an empty error reason,
				 // the same fixed literal for both dates and MigTodosDatosMigrados off. Branch
				 // rows get MigEmpCodigoNube 0. Data-set rows get zero migrated records and an
				 // empty last-sent key. Only the values passed as parameters vary per call. P012W6
				 // reads the header WITH (UPDLOCK) so the row stays locked for the P012W7/P012W8
				 // update that follows. The reads on GALRORIO, TNUC007RUT, TNUC007 and TMIG002 use
				 // NOLOCK and TOP 1, so they may see uncommitted data and return at most one row.
				 def = new CursorDef[] {
					 new CursorDef("P012W2", "SELECT TOP 1 [ParVerDatabase], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P012W3", "INSERT INTO [TMIG001]([MigSec], [MigTipo], [MigRuc], [MigRazSocial], [MigEstado], [MigFechaProg], [MigUsuarioNombre], [MigUsuarioEmail], [MigSecRemoto], [MigInsId], [MigMotivoError], [MigFechaInicio], [MigFechaFin], [MigTodosDatosMigrados]) VALUES(@MigSec, @MigTipo, @MigRuc, @MigRazSocial, @MigEstado, @MigFechaProg, @MigUsuarioNombre, @MigUsuarioEmail, @MigSecRemoto, @MigInsId, '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert(bit, 0))", GxErrorMask.GX_NOMASK ,new Object[] {new ParDef("@MigSec", GXType.Decimal ,10,0), new ParDef("@MigTipo", GXType.Int16 ,1,0), new ParDef("@MigRuc", GXType.NChar ,12,0), new ParDef("@MigRazSocial", GXType.NVarChar ,150,0), new ParDef("@MigEstado", GXType.Int16 ,1,0), new ParDef("@MigFechaProg", GXType.DateTime2 ,10,12), new ParDef("@MigUsuarioNombre", GXType.NVarChar ,120,0), new ParDef("@MigUsuarioEmail", GXType.NVarChar ,80,0), new ParDef("@MigSecRemoto", GXType.Decimal ,10,0), new ParDef("@MigInsId", GXType.UniqueIdentifier ,4,0){Nullable=true}})
					,new CursorDef("P012W4", "INSERT INTO [TMIG001Suc]([MigSec], [MigEmpCodigoInHouse], [MigEmpClaveSocio], [MigEmpCodigoNube]) VALUES(@MigSec, @MigEmpCodigoInHouse, @MigEmpClaveSocio, convert(int, 0))", GxErrorMask.GX_NOMASK ,new Object[] {new ParDef("@MigSec", GXType.Decimal ,10,0), new ParDef("@MigEmpCodigoInHouse", GXType.Decimal ,10,0), new ParDef("@MigEmpClaveSocio", GXType.NVarChar ,40,0){Nullable=true}})
					,new CursorDef("P012W5", "INSERT INTO [TMIG001Datos]([MigSec], [MigDatosMigracion], [MigDatEstado], [MigDatFechaInicio], [MigDatFechaFin], [MigDatTotalRegistros], [MigDatRegistrosMigrados], [MigDatUltimoRegEnviado]) VALUES(@MigSec, @MigDatosMigracion, @MigDatEstado, @MigDatFechaInicio, @MigDatFechaFin, @MigDatTotalRegistros, convert(int, 0), '')", GxErrorMask.GX_NOMASK ,new Object[] {new ParDef("@MigSec", GXType.Decimal ,10,0), new ParDef("@MigDatosMigracion", GXType.Int16 ,4,0), new ParDef("@MigDatEstado", GXType.Int16 ,1,0), new ParDef("@MigDatFechaInicio", GXType.DateTime2 ,8,12){Nullable=true}, new ParDef("@MigDatFechaFin", GXType.DateTime2 ,8,12){Nullable=true}, new ParDef("@MigDatTotalRegistros", GXType.Decimal ,18,0){Nullable=true}})
					,new CursorDef("P012W6", "SELECT TOP 1 [MigSec], [MigEstado], [MigFechaInicio], [MigFechaFin] FROM [TMIG001] WITH (UPDLOCK) WHERE [MigSec] = @AV16MigSec ORDER BY [MigSec] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV16MigSec", GXType.Decimal ,10,0)} ,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P012W7", "UPDATE [TMIG001] SET [MigEstado]=@MigEstado, [MigFechaInicio]=@MigFechaInicio, [MigFechaFin]=@MigFechaFin  WHERE [MigSec] = @MigSec", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,new Object[] {new ParDef("@MigEstado", GXType.Int16 ,1,0), new ParDef("@MigFechaInicio", GXType.DateTime2 ,10,12){Nullable=true}, new ParDef("@MigFechaFin", GXType.DateTime2 ,10,12){Nullable=true}, new ParDef("@MigSec", GXType.Decimal ,10,0)})
					,new CursorDef("P012W8", "UPDATE [TMIG001] SET [MigEstado]=@MigEstado, [MigFechaInicio]=@MigFechaInicio, [MigFechaFin]=@MigFechaFin  WHERE [MigSec] = @MigSec", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,new Object[] {new ParDef("@MigEstado", GXType.Int16 ,1,0), new ParDef("@MigFechaInicio", GXType.DateTime2 ,10,12){Nullable=true}, new ParDef("@MigFechaFin", GXType.DateTime2 ,10,12){Nullable=true}, new ParDef("@MigSec", GXType.Decimal ,10,0)})
					,new CursorDef("P012W9", "SELECT TOP 1 [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV44AuxRUC ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV44AuxRUC", GXType.NChar ,12,0)} ,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P012W10", "SELECT TOP 1 [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV44AuxRUC ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV44AuxRUC", GXType.NChar ,12,0)} ,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P012W11", "SELECT TOP 1 [MigLibEmpRuc], [MigQtdMesDadRetroativo] FROM [TMIG002] WITH (NOLOCK) WHERE [MigLibEmpRuc] = @AV9SDTMi_1Datos_1Sdtpermissao ORDER BY [MigLibEmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9SDTMi_1Datos_1Sdtpermissao", GXType.NChar ,12,0)} ,1, GxCacheFrequency.OFF ,false,true )
			 	};
			}
		}

		/// <summary>
		/// Copies the current row into single-element arrays that the caller supplies in buf. The
		/// column order of each SELECT and the type of each slot must match exactly, or the casts
		/// throw.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
						// P012W2: ParVerDatabase is read as decimal into buf[0] with its null flag
						// in buf[1]. ParCodigo is read as long into buf[2].
						case 0 :
							((decimal[]) buf[0])[0] = rslt.getDecimal(1);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((long[]) buf[2])[0] = rslt.getLong(2);
							return;
						// P012W6: MigSec is read as long and MigEstado as short. Each of the two
						// dates is followed by its own null flag, so the dates land in buf[2] and
						// buf[4].
						case 4 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3, true);
							((bool[]) buf[3])[0] = rslt.wasNull(3);
							((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4, true);
							((bool[]) buf[5])[0] = rslt.wasNull(4);
							return;
						// P012W9 only checks that the RUT exists. It reads EmpRuc with a length of
						// 12, matching its NChar(12) parameter.
						case 7 :
							((string[]) buf[0])[0] = rslt.getString(1, 12);
							return;
						// P012W10 returns the EmpRuc together with its EmpCodigo, read as long.
						case 8 :
							((string[]) buf[0])[0] = rslt.getString(1, 12);
							((long[]) buf[1])[0] = rslt.getLong(2);
							return;
						// P012W11: the TMIG002 month count is nullable, so its null flag fills
						// buf[2].
						case 9 :
							((string[]) buf[0])[0] = rslt.getString(1, 12);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							return;
						// The updates P012W7 and P012W8 return no rows, so there is nothing to
						// copy.
						case 5 :
							return;
						case 6 :
							return;
						// This also covers the inserts at indexes 1 to 3, which return no rows
						// either.
						default :
							return;
			}
		}

		/// <summary>
		/// No cursor gets special handling here. All parameter binding goes to DataStoreHelperBase.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
