/*
 * Defines seven SQL Server statements over the TCAE001 tables and TMIG001Suc, binds their
 * parameters and copies fetched rows into caller buffers. getCursors wraps the statement table
 * built by cursorDefinitions in cursor objects, and the position of each cursor in that array is
 * the index that getResults and setParameters switch on. The statements insert a placeholder
 * TCAE001 row keyed by CAESeq, read that row under an update lock, overwrite every other column,
 * insert a TCAE001Empresas row, look up a TMIG001Suc row and insert a TCAE001RangosSucursales link
 * row. Nullable values travel through the object arrays as a bool null flag paired with the value.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Pipes;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class pmig013__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Statement table shared by every instance; it stays null until the first getCursors call
		/// fills it through cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Calls cursorDefinitions first so def is filled, then returns new cursor objects over the
		/// shared definitions. UpdateCursor wraps the INSERT and UPDATE statements, which return no
		/// rows, and ForEachCursor wraps the two SELECTs at indexes 1 and 5.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new ForEachCursor(def[5])
				,new UpdateCursor(def[6])
			};
		}

		/// <summary>
		/// Builds the statement table only when def is still null, so later calls reuse the same
		/// definitions.
		/// </summary>
		private void cursorDefinitions( )
		{
			if (def == null )
			{
				 // Each descriptor holds a parameter name, its SqlDbType and two size figures. The
				 // descriptor order must match the 1-based positions bound in setParameters.
				 Object[] prmP01312;
				 prmP01312 = new Object[] {
				new Object[] {"@CAESeq",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP01313;
				 prmP01313 = new Object[] {
				new Object[] {"@AV9CAESeq",SqlDbType.Decimal,10,0}
				};
				 // Twenty descriptors in SET-clause order, with the WHERE key CAESeq last as
				 // position 20, matching setParameters case 2.
				 Object[] prmP01314;
				 prmP01314 = new Object[] {
				new Object[] {"@CAECCECodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CAEDtaAutorizacao",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CAEDtaVencimento",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CAEEspecial",SqlDbType.VarChar,1,0} ,
				new Object[] {"@CAEId",SqlDbType.Decimal,11,0} ,
				new Object[] {"@CAENroFim",SqlDbType.Int,7,0} ,
				new Object[] {"@CAENroIni",SqlDbType.Int,7,0} ,
				new Object[] {"@CAEPadrao",SqlDbType.VarChar,1,0} ,
				new Object[] {"@CAEQtdNroDisponiveis",SqlDbType.Int,7,0} ,
				new Object[] {"@CAERuc",SqlDbType.Char,12,0} ,
				new Object[] {"@CAESeqInHouse",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CAESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@CAETipoCAEEspecial",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@CAETipoCFE",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@CAENormaExoneracion",SqlDbType.VarChar,40,0} ,
				new Object[] {"@CAEFchHorCambiado",SqlDbType.DateTime,8,5} ,
				new Object[] {"@CAEVerDados",SqlDbType.Decimal,18,0} ,
				new Object[] {"@CAEDtaEnvMailLimite",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CAEMigradoInHouse",SqlDbType.Bit,4,0} ,
				new Object[] {"@CAESeq",SqlDbType.Decimal,10,0}
				};
				 // Same descriptors as prmP01314, for the second UPDATE at index 3, which has
				 // identical SQL.
				 Object[] prmP01315;
				 prmP01315 = new Object[] {
				new Object[] {"@CAECCECodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CAEDtaAutorizacao",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CAEDtaVencimento",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CAEEspecial",SqlDbType.VarChar,1,0} ,
				new Object[] {"@CAEId",SqlDbType.Decimal,11,0} ,
				new Object[] {"@CAENroFim",SqlDbType.Int,7,0} ,
				new Object[] {"@CAENroIni",SqlDbType.Int,7,0} ,
				new Object[] {"@CAEPadrao",SqlDbType.VarChar,1,0} ,
				new Object[] {"@CAEQtdNroDisponiveis",SqlDbType.Int,7,0} ,
				new Object[] {"@CAERuc",SqlDbType.Char,12,0} ,
				new Object[] {"@CAESeqInHouse",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CAESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@CAETipoCAEEspecial",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@CAETipoCFE",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@CAENormaExoneracion",SqlDbType.VarChar,40,0} ,
				new Object[] {"@CAEFchHorCambiado",SqlDbType.DateTime,8,5} ,
				new Object[] {"@CAEVerDados",SqlDbType.Decimal,18,0} ,
				new Object[] {"@CAEDtaEnvMailLimite",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CAEMigradoInHouse",SqlDbType.Bit,4,0} ,
				new Object[] {"@CAESeq",SqlDbType.Decimal,10,0}
				};
				 // Nine descriptors. The INSERT writes EmpCodigo as a literal 0, so that column
				 // has no parameter.
				 Object[] prmP01316;
				 prmP01316 = new Object[] {
				new Object[] {"@CAESeq",SqlDbType.Decimal,10,0} ,
				new Object[] {"@FxaCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@EmpCAENroIni",SqlDbType.Int,7,0} ,
				new Object[] {"@EmpCAENroFim",SqlDbType.Int,7,0} ,
				new Object[] {"@FxaApelido",SqlDbType.VarChar,40,0} ,
				new Object[] {"@EmpCAEProxNumUtilizar",SqlDbType.Int,7,0} ,
				new Object[] {"@EmpCAEQtdNroDisponiveis",SqlDbType.Int,7,0} ,
				new Object[] {"@EmpCAETpoEmissao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@FxaCodigoInHouse",SqlDbType.Decimal,10,0}
				};
				 // The two lookup keys, in the same order as the WHERE clause of P01317.
				 Object[] prmP01317;
				 prmP01317 = new Object[] {
				new Object[] {"@AV20MigSec",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV15Rang_1Fsuempcodigo",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP01318;
				 prmP01318 = new Object[] {
				new Object[] {"@CAESeq",SqlDbType.Decimal,10,0} ,
				new Object[] {"@FxaCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@FsuEmpCodigo",SqlDbType.Decimal,10,0}
				};
				 // Array order fixes the cursor indexes 0 to 6, so reordering it means changing
				 // getCursors, getResults and setParameters together. P01312 binds only CAESeq and
				 // fills every other column with a literal: empty strings, zero numbers, bit 0,
				 // and the date 1753-01-01 parsed with style 112, which reads yyyymmdd. P01313
				 // reads with UPDLOCK, so the row stays locked against other updaters until the
				 // transaction ends. P01317 reads with NOLOCK.
				 def= new CursorDef[] {
					new CursorDef("P01312", "INSERT INTO [TCAE001]([CAESeq], [CAERuc], [CAEId], [CAESerie], [CAENroIni], [CAENroFim], [CAEDtaAutorizacao], [CAEDtaVencimento], [CAEPadrao], [CAETipoCFE], [CAEDtaEnvMailLimite], [CAEFchHorCambiado], [CAEQtdNroDisponiveis], [CAEEspecial], [CAECCECodigo], [CAEVerDados], [CAETipoCAEEspecial], [CAESeqInHouse], [CAEMigradoInHouse], [CAENormaExoneracion]) VALUES(@CAESeq, '', convert(int, 0), '', convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert(int, 0), '', convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(bit, 0), '')", GxErrorMask.GX_NOMASK,prmP01312)
					,new CursorDef("P01313", "SELECT TOP 1 [CAESeq], [CAECCECodigo], [CAEDtaAutorizacao], [CAEDtaVencimento], [CAEEspecial], [CAEId], [CAENroFim], [CAENroIni], [CAEPadrao], [CAEQtdNroDisponiveis], [CAERuc], [CAESeqInHouse], [CAESerie], [CAETipoCAEEspecial], [CAETipoCFE], [CAENormaExoneracion], [CAEFchHorCambiado], [CAEVerDados], [CAEDtaEnvMailLimite], [CAEMigradoInHouse] FROM [TCAE001] WITH (UPDLOCK) WHERE [CAESeq] = @AV9CAESeq ORDER BY [CAESeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01313,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P01314", "UPDATE [TCAE001] SET [CAECCECodigo]=@CAECCECodigo, [CAEDtaAutorizacao]=@CAEDtaAutorizacao, [CAEDtaVencimento]=@CAEDtaVencimento, [CAEEspecial]=@CAEEspecial, [CAEId]=@CAEId, [CAENroFim]=@CAENroFim, [CAENroIni]=@CAENroIni, [CAEPadrao]=@CAEPadrao, [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis, [CAERuc]=@CAERuc, [CAESeqInHouse]=@CAESeqInHouse, [CAESerie]=@CAESerie, [CAETipoCAEEspecial]=@CAETipoCAEEspecial, [CAETipoCFE]=@CAETipoCFE, [CAENormaExoneracion]=@CAENormaExoneracion, [CAEFchHorCambiado]=@CAEFchHorCambiado, [CAEVerDados]=@CAEVerDados, [CAEDtaEnvMailLimite]=@CAEDtaEnvMailLimite, [CAEMigradoInHouse]=@CAEMigradoInHouse  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01314)
					,new CursorDef("P01315", "UPDATE [TCAE001] SET [CAECCECodigo]=@CAECCECodigo, [CAEDtaAutorizacao]=@CAEDtaAutorizacao, [CAEDtaVencimento]=@CAEDtaVencimento, [CAEEspecial]=@CAEEspecial, [CAEId]=@CAEId, [CAENroFim]=@CAENroFim, [CAENroIni]=@CAENroIni, [CAEPadrao]=@CAEPadrao, [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis, [CAERuc]=@CAERuc, [CAESeqInHouse]=@CAESeqInHouse, [CAESerie]=@CAESerie, [CAETipoCAEEspecial]=@CAETipoCAEEspecial, [CAETipoCFE]=@CAETipoCFE, [CAENormaExoneracion]=@CAENormaExoneracion, [CAEFchHorCambiado]=@CAEFchHorCambiado, [CAEVerDados]=@CAEVerDados, [CAEDtaEnvMailLimite]=@CAEDtaEnvMailLimite, [CAEMigradoInHouse]=@CAEMigradoInHouse  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01315)
					,new CursorDef("P01316", "INSERT INTO [TCAE001Empresas]([CAESeq], [FxaCodigo], [EmpCAENroIni], [EmpCAENroFim], [FxaApelido], [EmpCAEProxNumUtilizar], [EmpCAEQtdNroDisponiveis], [EmpCAETpoEmissao], [FxaCodigoInHouse], [EmpCodigo]) VALUES(@CAESeq, @FxaCodigo, @EmpCAENroIni, @EmpCAENroFim, @FxaApelido, @EmpCAEProxNumUtilizar, @EmpCAEQtdNroDisponiveis, @EmpCAETpoEmissao, @FxaCodigoInHouse, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP01316)
					,new CursorDef("P01317", "SELECT TOP 1 [MigEmpCodigoInHouse], [MigSec], [MigEmpCodigoNube] FROM [TMIG001Suc] WITH (NOLOCK) WHERE [MigSec] = @AV20MigSec and [MigEmpCodigoInHouse] = @AV15Rang_1Fsuempcodigo ORDER BY [MigSec], [MigEmpCodigoInHouse] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01317,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01318", "INSERT INTO [TCAE001RangosSucursales]([CAESeq], [FxaCodigo], [FsuEmpCodigo]) VALUES(@CAESeq, @FxaCodigo, @FsuEmpCodigo)", GxErrorMask.GX_NOMASK,prmP01318)
				};
			}
		}

		/// <summary>
		/// Copies the current row of the cursor at the given index into buf. Each buf slot is a
		/// one-element typed array written at [0]. Only cursors 1 and 5 return rows, so any other
		/// index leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Maps the 20 columns of P01313 into 30 slots. A nullable column fills a value
					// slot and then a flag slot from wasNull on the same column. For example,
					// CAECCECodigo (column 2) goes to buf[1] and its flag to buf[2]. CAESeq, both
					// dates, CAEId, the number range, CAEPadrao, CAESerie and CAETipoCFE carry no
					// flag. CAERuc is read with getString at width 12, matching its Char(12)
					// column. Only CAEFchHorCambiado is read with getGXDateTime; the other dates
					// use getGXDate.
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
						break;
					// MigSec and MigEmpCodigoInHouse are the WHERE keys, so only MigEmpCodigoNube
					// (column 3) gets a null flag, in buf[3].
					case 5 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						break;
			}
		}

		/// <summary>
		/// Binds parms to 1-based statement positions for the given cursor index. Each nullable
		/// value arrives as a flag followed by its value, so parms indexes run ahead of positions.
		/// That order is the reverse of getResults, which stores the value first and the flag after
		/// it.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					// The placeholder INSERT needs only its key.
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						break;
					// Binds the CAESeq key for the update-locked read.
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						break;
					// Thirty parms entries feed 20 positions. For example, if parms[0] is true,
					// position 1 is sent as a Decimal NULL and parms[1] is ignored; if it is
					// false, the long in parms[1] is bound. Position 20 takes CAESeq from
					// parms[29] for the WHERE clause.
					case 2 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(1, (long)parms[1]);
						}
						// Both dates and CAEId, NroFim, NroIni and CAEPadrao are bound without a
						// flag, so their parms slots hold bare values.
						stmt.SetParameter(2, (DateTime)parms[2]);
						stmt.SetParameter(3, (DateTime)parms[3]);
						if ( (bool)parms[4] )
						{
							stmt.setNull( 4 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(4, (string)parms[5]);
						}
						stmt.SetParameter(5, (long)parms[6]);
						stmt.SetParameter(6, (int)parms[7]);
						stmt.SetParameter(7, (int)parms[8]);
						stmt.SetParameter(8, (string)parms[9]);
						if ( (bool)parms[10] )
						{
							stmt.setNull( 9 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(9, (int)parms[11]);
						}
						stmt.SetParameter(10, (string)parms[12]);
						if ( (bool)parms[13] )
						{
							stmt.setNull( 11 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(11, (long)parms[14]);
						}
						stmt.SetParameter(12, (string)parms[15]);
						if ( (bool)parms[16] )
						{
							stmt.setNull( 13 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(13, (short)parms[17]);
						}
						stmt.SetParameter(14, (short)parms[18]);
						if ( (bool)parms[19] )
						{
							stmt.setNull( 15 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(15, (string)parms[20]);
						}
						if ( (bool)parms[21] )
						{
							stmt.setNull( 16 , SqlDbType.DateTime );
						}
						else
						{
							// CAEFchHorCambiado is bound with SetParameterDatetime. The other
							// dates use SetParameter, in line with how getResults reads this
							// column with getGXDateTime.
							stmt.SetParameterDatetime(16, (DateTime)parms[22]);
						}
						if ( (bool)parms[23] )
						{
							stmt.setNull( 17 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(17, (long)parms[24]);
						}
						if ( (bool)parms[25] )
						{
							stmt.setNull( 18 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(18, (DateTime)parms[26]);
						}
						if ( (bool)parms[27] )
						{
							stmt.setNull( 19 , SqlDbType.Bit );
						}
						else
						{
							stmt.SetParameter(19, (bool)parms[28]);
						}
						// The key goes last because CAESeq appears only in the WHERE clause.
						stmt.SetParameter(20, (long)parms[29]);
						break;
					// Same layout as case 2 because P01315 repeats the P01314 SQL and descriptors,
					// so any change to one case must be made in the other.
					case 3 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(1, (long)parms[1]);
						}
						stmt.SetParameter(2, (DateTime)parms[2]);
						stmt.SetParameter(3, (DateTime)parms[3]);
						if ( (bool)parms[4] )
						{
							stmt.setNull( 4 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(4, (string)parms[5]);
						}
						stmt.SetParameter(5, (long)parms[6]);
						stmt.SetParameter(6, (int)parms[7]);
						stmt.SetParameter(7, (int)parms[8]);
						stmt.SetParameter(8, (string)parms[9]);
						if ( (bool)parms[10] )
						{
							stmt.setNull( 9 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(9, (int)parms[11]);
						}
						stmt.SetParameter(10, (string)parms[12]);
						if ( (bool)parms[13] )
						{
							stmt.setNull( 11 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(11, (long)parms[14]);
						}
						stmt.SetParameter(12, (string)parms[15]);
						if ( (bool)parms[16] )
						{
							stmt.setNull( 13 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(13, (short)parms[17]);
						}
						stmt.SetParameter(14, (short)parms[18]);
						if ( (bool)parms[19] )
						{
							stmt.setNull( 15 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(15, (string)parms[20]);
						}
						if ( (bool)parms[21] )
						{
							stmt.setNull( 16 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(16, (DateTime)parms[22]);
						}
						if ( (bool)parms[23] )
						{
							stmt.setNull( 17 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(17, (long)parms[24]);
						}
						if ( (bool)parms[25] )
						{
							stmt.setNull( 18 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(18, (DateTime)parms[26]);
						}
						if ( (bool)parms[27] )
						{
							stmt.setNull( 19 , SqlDbType.Bit );
						}
						else
						{
							stmt.SetParameter(19, (bool)parms[28]);
						}
						stmt.SetParameter(20, (long)parms[29]);
						break;
					// The first six positions are bound unconditionally from parms[0] to parms[5].
					// Only EmpCAEQtdNroDisponiveis, EmpCAETpoEmissao and FxaCodigoInHouse come as
					// flag and value pairs, so parms holds twelve entries.
					case 4 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						stmt.SetParameter(6, (int)parms[5]);
						if ( (bool)parms[6] )
						{
							stmt.setNull( 7 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(7, (int)parms[7]);
						}
						if ( (bool)parms[8] )
						{
							stmt.setNull( 8 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(8, (short)parms[9]);
						}
						if ( (bool)parms[10] )
						{
							stmt.setNull( 9 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(9, (long)parms[11]);
						}
						break;
					// Binds MigSec and then the in-house company code, the same order as the WHERE
					// clause of P01317.
					case 5 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						break;
					// The three columns of the link row (CAESeq, FxaCodigo, FsuEmpCodigo) have no
					// null flags, so parms holds exactly three longs.
					case 6 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						break;
			}
		}

	}

}
