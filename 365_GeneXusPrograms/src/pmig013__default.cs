/*
 * Defines the seven SQL statements that pmig013 runs against TCAE001 and three related tables, and
 * maps the rows they return back into the caller's buffers. cursorDefinitions builds the
 * statements once into a static array that every instance shares. getCursors wraps each statement
 * in a cursor at the same index, and that index is the cursor number later passed to getResults.
 * Cursor 0 inserts a placeholder row keyed only by CAESeq. Cursor 1 reads one TCAE001 row under an
 * update lock, and cursors 2 and 3 rewrite every column of that row by the same key.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Stored procedure pmig013
	/// </summary>
	public class pmig013__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so def is filled. Positions 1 and 5 are the only reading
		/// cursors, and the rest insert or update rows.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{
			new UpdateCursor(def[0])
			, new ForEachCursor(def[1])
			, new UpdateCursor(def[2])
			, new UpdateCursor(def[3])
			, new UpdateCursor(def[4])
			, new ForEachCursor(def[5])
			, new UpdateCursor(def[6])
			};

		}

		/// <summary>
		/// Filled on the first getCursors call and reused afterwards by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			// The statements are built only while def is null. The finished array is assigned only
			// at the end, so def is either null or holds all seven definitions.
			if ( def == null )
			{
				Object[] prmP01312;
				prmP01312 = new Object[] {
				new ParDef("@CAESeq",  GXType.Decimal,10,0)
				};
				Object[] prmP01313;
				prmP01313 = new Object[] {
				new ParDef("@AV9CAESeq",  GXType.Decimal,10,0)
				};
				Object[] prmP01314;
				// Parameter order follows the column order of the UPDATE's SET clause, with CAESeq
				// last for the WHERE clause. Nullable marks the columns that may be written as
				// NULL.
				prmP01314 = new Object[] {
				new ParDef("@CAECCECodigo",  GXType.Decimal,10,0) {Nullable=true},
				new ParDef("@CAEDtaAutorizacao",  GXType.Date,8,0),
				new ParDef("@CAEDtaVencimento",  GXType.Date,8,0),
				new ParDef("@CAEEspecial",  GXType.VarChar,1,0) {Nullable=true},
				new ParDef("@CAEId",  GXType.Decimal,11,0),
				new ParDef("@CAENroFim",  GXType.Int32,7,0),
				new ParDef("@CAENroIni",  GXType.Int32,7,0),
				new ParDef("@CAEPadrao",  GXType.VarChar,1,0),
				new ParDef("@CAEQtdNroDisponiveis",  GXType.Int32,7,0) {Nullable=true},
				new ParDef("@CAERuc",  GXType.Char,12,0),
				new ParDef("@CAESeqInHouse",  GXType.Decimal,10,0) {Nullable=true},
				new ParDef("@CAESerie",  GXType.VarChar,2,0),
				new ParDef("@CAETipoCAEEspecial",  GXType.Int16,1,0) {Nullable=true},
				new ParDef("@CAETipoCFE",  GXType.Int16,3,0),
				new ParDef("@CAENormaExoneracion",  GXType.VarChar,40,0) {Nullable=true},
				new ParDef("@CAEFchHorCambiado",  GXType.DateTime,8,5) {Nullable=true},
				new ParDef("@CAEVerDados",  GXType.Decimal,18,0) {Nullable=true},
				new ParDef("@CAEDtaEnvMailLimite",  GXType.Date,8,0) {Nullable=true},
				new ParDef("@CAEMigradoInHouse",  GXType.Boolean,4,0) {Nullable=true},
				new ParDef("@CAESeq",  GXType.Decimal,10,0)
				};
				Object[] prmP01315;
				// Identical to prmP01314, because cursors 2 and 3 run the same UPDATE text.
				prmP01315 = new Object[] {
				new ParDef("@CAECCECodigo",  GXType.Decimal,10,0) {Nullable=true},
				new ParDef("@CAEDtaAutorizacao",  GXType.Date,8,0),
				new ParDef("@CAEDtaVencimento",  GXType.Date,8,0),
				new ParDef("@CAEEspecial",  GXType.VarChar,1,0) {Nullable=true},
				new ParDef("@CAEId",  GXType.Decimal,11,0),
				new ParDef("@CAENroFim",  GXType.Int32,7,0),
				new ParDef("@CAENroIni",  GXType.Int32,7,0),
				new ParDef("@CAEPadrao",  GXType.VarChar,1,0),
				new ParDef("@CAEQtdNroDisponiveis",  GXType.Int32,7,0) {Nullable=true},
				new ParDef("@CAERuc",  GXType.Char,12,0),
				new ParDef("@CAESeqInHouse",  GXType.Decimal,10,0) {Nullable=true},
				new ParDef("@CAESerie",  GXType.VarChar,2,0),
				new ParDef("@CAETipoCAEEspecial",  GXType.Int16,1,0) {Nullable=true},
				new ParDef("@CAETipoCFE",  GXType.Int16,3,0),
				new ParDef("@CAENormaExoneracion",  GXType.VarChar,40,0) {Nullable=true},
				new ParDef("@CAEFchHorCambiado",  GXType.DateTime,8,5) {Nullable=true},
				new ParDef("@CAEVerDados",  GXType.Decimal,18,0) {Nullable=true},
				new ParDef("@CAEDtaEnvMailLimite",  GXType.Date,8,0) {Nullable=true},
				new ParDef("@CAEMigradoInHouse",  GXType.Boolean,4,0) {Nullable=true},
				new ParDef("@CAESeq",  GXType.Decimal,10,0)
				};
				Object[] prmP01316;
				// Order matches the INSERT column list. EmpCodigo has no parameter because the
				// statement writes it as 0.
				prmP01316 = new Object[] {
				new ParDef("@CAESeq",  GXType.Decimal,10,0) ,
				new ParDef("@FxaCodigo",  GXType.Decimal,10,0) ,
				new ParDef("@EmpCAENroIni",  GXType.Int32,7,0) ,
				new ParDef("@EmpCAENroFim",  GXType.Int32,7,0) ,
				new ParDef("@FxaApelido",  GXType.VarChar,40,0) ,
				new ParDef("@EmpCAEProxNumUtilizar",  GXType.Int32,7,0) ,
				new ParDef("@EmpCAEQtdNroDisponiveis",  GXType.Int32,7,0) {Nullable=true},
				new ParDef("@EmpCAETpoEmissao",  GXType.Int16,1,0) {Nullable=true},
				new ParDef("@FxaCodigoInHouse",  GXType.Decimal,10,0) {Nullable=true}
				};
				Object[] prmP01317;
				// Both values filter TMIG001Suc: the migration sequence and the in-house company
				// code.
				prmP01317 = new Object[] {
				new ParDef("@AV20MigSec",  GXType.Decimal,10,0) ,
				new ParDef("@AV15Rang_1Fsuempcodigo",  GXType.Decimal,10,0)
				};
				Object[] prmP01318;
				prmP01318 = new Object[] {
				new ParDef("@CAESeq",  GXType.Decimal,10,0) ,
				new ParDef("@FxaCodigo",  GXType.Decimal,10,0) ,
				new ParDef("@FsuEmpCodigo",  GXType.Decimal,10,0)
				};
				CursorDef[] cursorDefs = new CursorDef[7];
				 String cmdBufferP01312;
				// Only CAESeq comes from a parameter. Every other column gets an empty string, 0,
				// bit 0 or the date 1753-01-01 (style 112 parses yyyymmdd), so the row exists
				// before the update cursors fill in its real values.
				cmdBufferP01312="INSERT INTO [TCAE001]([CAESeq], [CAERuc], [CAEId], [CAESerie], [CAENroIni], [CAENroFim], [CAEDtaAutorizacao], [CAEDtaVencimento], [CAEPadrao], [CAETipoCFE], [CAEDtaEnvMailLimite], [CAEFchHorCambiado], [CAEQtdNroDisponiveis], [CAEEspecial], [CAECCECodigo], [CAEVerDados], [CAETipoCAEEspecial], [CAESeqInHouse], [CAEMigradoInHouse], [CAENormaExoneracion]) VALUES(@CAESeq, '', convert(int, 0), '', convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert(int, 0), '', convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(bit, 0), '')";
				cursorDefs[0] = new CursorDef("P01312", cmdBufferP01312, GxErrorMask.GX_NOMASK, prmP01312);
				 String cmdBufferP01313;
				// UPDLOCK keeps the selected row locked for update, so another transaction cannot
				// change it between this read and the UPDATE that follows. TOP 1 limits the result
				// to at most one row.
				cmdBufferP01313="SELECT TOP 1 [CAESeq], [CAECCECodigo], [CAEDtaAutorizacao], [CAEDtaVencimento], [CAEEspecial], [CAEId], [CAENroFim], [CAENroIni], [CAEPadrao], [CAEQtdNroDisponiveis], [CAERuc], [CAESeqInHouse], [CAESerie], [CAETipoCAEEspecial], [CAETipoCFE], [CAENormaExoneracion], [CAEFchHorCambiado], [CAEVerDados], [CAEDtaEnvMailLimite], [CAEMigradoInHouse] FROM [TCAE001] WITH (UPDLOCK) WHERE [CAESeq] = @AV9CAESeq ORDER BY [CAESeq] ";
				// Passing this lets the data layer call getResults with cursor number 1 to copy
				// each fetched row.
				cursorDefs[1] = new CursorDef("P01313", cmdBufferP01313, true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01313,1, GxCacheFrequency.OFF ,true,true );
				 String cmdBufferP01314;
				cmdBufferP01314="UPDATE [TCAE001] SET [CAECCECodigo]=@CAECCECodigo, [CAEDtaAutorizacao]=@CAEDtaAutorizacao, [CAEDtaVencimento]=@CAEDtaVencimento, [CAEEspecial]=@CAEEspecial, [CAEId]=@CAEId, [CAENroFim]=@CAENroFim, [CAENroIni]=@CAENroIni, [CAEPadrao]=@CAEPadrao, [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis, [CAERuc]=@CAERuc, [CAESeqInHouse]=@CAESeqInHouse, [CAESerie]=@CAESerie, [CAETipoCAEEspecial]=@CAETipoCAEEspecial, [CAETipoCFE]=@CAETipoCFE, [CAENormaExoneracion]=@CAENormaExoneracion, [CAEFchHorCambiado]=@CAEFchHorCambiado, [CAEVerDados]=@CAEVerDados, [CAEDtaEnvMailLimite]=@CAEDtaEnvMailLimite, [CAEMigradoInHouse]=@CAEMigradoInHouse ";
				// The key filter is appended separately, and @CAESeq is the last parameter in
				// prmP01314.
				cmdBufferP01314=cmdBufferP01314+" WHERE [CAESeq] = @CAESeq";
				cursorDefs[2] = new CursorDef("P01314", cmdBufferP01314, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01314);
				 String cmdBufferP01315;
				cmdBufferP01315="UPDATE [TCAE001] SET [CAECCECodigo]=@CAECCECodigo, [CAEDtaAutorizacao]=@CAEDtaAutorizacao, [CAEDtaVencimento]=@CAEDtaVencimento, [CAEEspecial]=@CAEEspecial, [CAEId]=@CAEId, [CAENroFim]=@CAENroFim, [CAENroIni]=@CAENroIni, [CAEPadrao]=@CAEPadrao, [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis, [CAERuc]=@CAERuc, [CAESeqInHouse]=@CAESeqInHouse, [CAESerie]=@CAESerie, [CAETipoCAEEspecial]=@CAETipoCAEEspecial, [CAETipoCFE]=@CAETipoCFE, [CAENormaExoneracion]=@CAENormaExoneracion, [CAEFchHorCambiado]=@CAEFchHorCambiado, [CAEVerDados]=@CAEVerDados, [CAEDtaEnvMailLimite]=@CAEDtaEnvMailLimite, [CAEMigradoInHouse]=@CAEMigradoInHouse ";
				cmdBufferP01315=cmdBufferP01315+" WHERE [CAESeq] = @CAESeq";
				cursorDefs[3] = new CursorDef("P01315", cmdBufferP01315, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01315);
				 String cmdBufferP01316;
				// Adds one company row under an existing CAESeq, with EmpCodigo fixed at 0.
				cmdBufferP01316="INSERT INTO [TCAE001Empresas]([CAESeq], [FxaCodigo], [EmpCAENroIni], [EmpCAENroFim], [FxaApelido], [EmpCAEProxNumUtilizar], [EmpCAEQtdNroDisponiveis], [EmpCAETpoEmissao], [FxaCodigoInHouse], [EmpCodigo]) VALUES(@CAESeq, @FxaCodigo, @EmpCAENroIni, @EmpCAENroFim, @FxaApelido, @EmpCAEProxNumUtilizar, @EmpCAEQtdNroDisponiveis, @EmpCAETpoEmissao, @FxaCodigoInHouse, convert(int, 0))";
				cursorDefs[4] = new CursorDef("P01316", cmdBufferP01316, GxErrorMask.GX_NOMASK, prmP01316);
				 String cmdBufferP01317;
				// NOLOCK reads without taking shared locks, so the row read may come from an
				// uncommitted transaction.
				cmdBufferP01317="SELECT TOP 1 [MigEmpCodigoInHouse], [MigSec], [MigEmpCodigoNube] FROM [TMIG001Suc] WITH (NOLOCK) WHERE [MigSec] = @AV20MigSec and [MigEmpCodigoInHouse] = @AV15Rang_1Fsuempcodigo ORDER BY [MigSec], [MigEmpCodigoInHouse] ";
				cursorDefs[5] = new CursorDef("P01317", cmdBufferP01317, false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01317,1, GxCacheFrequency.OFF ,false,true );
				 String cmdBufferP01318;
				// Links a CAESeq, FxaCodigo and FsuEmpCodigo triple, all supplied by the caller.
				cmdBufferP01318="INSERT INTO [TCAE001RangosSucursales]([CAESeq], [FxaCodigo], [FsuEmpCodigo]) VALUES(@CAESeq, @FxaCodigo, @FsuEmpCodigo)";
				cursorDefs[6] = new CursorDef("P01318", cmdBufferP01318, GxErrorMask.GX_NOMASK, prmP01318);
				// Published only after all seven entries are set.
				def = cursorDefs;
			}
		}

		/// <summary>
		/// The cursor number is the index from getCursors, and only cursors 1 and 5 return rows.
		/// Each buf slot is a one-element typed array. A nullable column takes two slots, its value
		/// and then its wasNull flag, so slot numbers run ahead of column ordinals. For example,
		/// column 2 (CAECCECodigo) goes to buf[1] with its null flag in buf[2], so column 3 lands
		/// in buf[3].
		/// </summary>
		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			switch ( cursor )
			{
					// The columns follow the P01313 SELECT list. Its 20 columns fill 30 slots: 20
					// values plus 10 null flags.
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((long[]) buf[7])[0] = rslt.getLong(6);
					((int[]) buf[8])[0] = rslt.getInt(7);
					((int[]) buf[9])[0] = rslt.getInt(8);
					((string[]) buf[10])[0] = rslt.getVarchar(9);
					((int[]) buf[11])[0] = rslt.getInt(10);
					((bool[]) buf[12])[0] = rslt.wasNull(10);
					((string[]) buf[13])[0] = rslt.getString(11, 12);
					((long[]) buf[14])[0] = rslt.getLong(12);
					((bool[]) buf[15])[0] = rslt.wasNull(12);
					((string[]) buf[16])[0] = rslt.getVarchar(13);
					((short[]) buf[17])[0] = rslt.getShort(14);
					((bool[]) buf[18])[0] = rslt.wasNull(14);
					((short[]) buf[19])[0] = rslt.getShort(15);
					((string[]) buf[20])[0] = rslt.getVarchar(16);
					((bool[]) buf[21])[0] = rslt.wasNull(16);
					((DateTime[]) buf[22])[0] = rslt.getGXDateTime(17);
					((bool[]) buf[23])[0] = rslt.wasNull(17);
					((long[]) buf[24])[0] = rslt.getLong(18);
					((bool[]) buf[25])[0] = rslt.wasNull(18);
					((DateTime[]) buf[26])[0] = rslt.getGXDate(19);
					((bool[]) buf[27])[0] = rslt.wasNull(19);
					((bool[]) buf[28])[0] = rslt.getBool(20);
					((bool[]) buf[29])[0] = rslt.wasNull(20);
					// Any cursor number other than 1 or 5 leaves buf unchanged.
					break;
					// The columns follow the P01317 SELECT list. Only MigEmpCodigoNube is checked
					// for NULL, and its flag goes in buf[3].
					case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					break;
			}
		}

	}

}
