/*
 * Defines three SQL Server statements on TNUC050, each keyed by IntCodigo: an insert, a select of
 * one row under UPDLOCK, and an update of every non-key column. getCursors wraps them as an update
 * cursor, a for-each cursor and an update cursor at indices 0, 1 and 2, so callers must use those
 * indices. Only the select returns rows, so getResults maps only cursor 1. Because the select and
 * the update use the same key, a row read through cursor 1 can be rewritten through cursor 2 while
 * the update lock is held.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public class pnuc720__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so all instances share the cursor definitions, which are built once.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// Array positions are the cursor numbers used in execute calls and in getResults.
			Cursor[] cursors = new Cursor[3];
			cursors[0] = new UpdateCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new UpdateCursor(def[2]);
			return cursors;
		}

		private void cursorDefinitions()
		{
			if (def == null) {
				Object[] prmP01IS2;
				 // Order must match the VALUES list. IntFchHoraExec is not a parameter; the insert
				 // sets it to a fixed date literal, so 19 parameters fill 20 columns.
				 prmP01IS2 = new Object[] {
				new ParDef("@IntCodigo",GXType.Decimal,18,0) ,
				new ParDef("@IntEmiEmpRuc",GXType.Char,12,0){Nullable=true} ,
				new ParDef("@IntRcpEmpRuc",GXType.Char,12,0){Nullable=true} ,
				new ParDef("@ReqGUID",GXType.UniqueIdentifier,4,0){Nullable=true} ,
				new ParDef("@IntFchHoraCad",GXType.DateTime,10,8) ,
				new ParDef("@IntAcaoIntercambio",GXType.Char,1,0) ,
				new ParDef("@IntWsvURL",GXType.VarChar,1000,0){Nullable=true} ,
				new ParDef("@IntTecnicoEmail",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@IntIntentos",GXType.Int16,2,0) ,
				new ParDef("@IntXML",GXType.VarChar,2097152,0) ,
				new ParDef("@IntFilaIntercambioEstado",GXType.Char,1,0) ,
				new ParDef("@IntTipo",GXType.Char,2,0) ,
				new ParDef("@CFENumero",GXType.Int32,7,0) ,
				new ParDef("@CFESerie",GXType.VarChar,2,0) ,
				new ParDef("@CFEtipo",GXType.Int16,3,0) ,
				new ParDef("@LogSequencial",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@IntNombreArchivo",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@IntIdLote",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@IntEmpCodigo",GXType.Decimal,10,0){Nullable=true}
				};
				Object[] prmP01IS3;
				 // The only parameter is the IntCodigo key of the row to read and lock.
				 prmP01IS3 = new Object[] {
				new ParDef("@AV8SDTFi_1Intcodigo",GXType.Decimal,18,0)
				};
				Object[] prmP01IS4;
				 // Order follows the SET list, and IntCodigo comes last because it binds the WHERE
				 // clause.
				 prmP01IS4 = new Object[] {
				new ParDef("@IntNombreArchivo",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@IntIdLote",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@IntEmiEmpRuc",GXType.Char,12,0){Nullable=true} ,
				new ParDef("@IntRcpEmpRuc",GXType.Char,12,0){Nullable=true} ,
				new ParDef("@ReqGUID",GXType.UniqueIdentifier,4,0){Nullable=true} ,
				new ParDef("@LogSequencial",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@IntFchHoraExec",GXType.DateTime,10,8){Nullable=true} ,
				new ParDef("@IntAcaoIntercambio",GXType.Char,1,0) ,
				new ParDef("@IntTipo",GXType.Char,2,0) ,
				new ParDef("@IntWsvURL",GXType.VarChar,1000,0){Nullable=true} ,
				new ParDef("@IntTecnicoEmail",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@IntIntentos",GXType.Int16,2,0) ,
				new ParDef("@IntXML",GXType.VarChar,2097152,0) ,
				new ParDef("@IntFilaIntercambioEstado",GXType.Char,1,0) ,
				new ParDef("@IntEmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@CFENumero",GXType.Int32,7,0) ,
				new ParDef("@CFEtipo",GXType.Int16,3,0) ,
				new ParDef("@CFESerie",GXType.VarChar,2,0) ,
				new ParDef("@IntCodigo",GXType.Decimal,18,0)
				};
				 def = new CursorDef[] {
					new CursorDef("P01IS2", "INSERT INTO [TNUC050]([IntCodigo], [IntEmiEmpRuc], [IntRcpEmpRuc], [ReqGUID], [IntFchHoraCad], [IntAcaoIntercambio], [IntWsvURL], [IntTecnicoEmail], [IntIntentos], [IntXML], [IntFilaIntercambioEstado], [IntTipo], [CFENumero], [CFESerie], [CFEtipo], [LogSequencial], [IntNombreArchivo], [IntIdLote], [IntEmpCodigo], [IntFchHoraExec]) VALUES(@IntCodigo, @IntEmiEmpRuc, @IntRcpEmpRuc, @ReqGUID, @IntFchHoraCad, @IntAcaoIntercambio, @IntWsvURL, @IntTecnicoEmail, @IntIntentos, @IntXML, @IntFilaIntercambioEstado, @IntTipo, @CFENumero, @CFESerie, @CFEtipo, @LogSequencial, @IntNombreArchivo, @IntIdLote, @IntEmpCodigo, convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP01IS2),
					new CursorDef("P01IS3", "SELECT [IntCodigo], [IntNombreArchivo], [IntIdLote], [IntEmiEmpRuc], [IntRcpEmpRuc], [ReqGUID], [LogSequencial], [IntFchHoraExec], [IntAcaoIntercambio], [IntTipo], [IntWsvURL], [IntTecnicoEmail], [IntIntentos], [IntXML], [IntFilaIntercambioEstado], [IntEmpCodigo], [CFENumero], [CFEtipo], [CFESerie] FROM [TNUC050] WITH (UPDLOCK) WHERE [IntCodigo] = @AV8SDTFi_1Intcodigo ORDER BY [IntCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IS3,1, GxCacheFrequency.OFF,true,true ),
					new CursorDef("P01IS4", "UPDATE [TNUC050] SET [IntNombreArchivo]=@IntNombreArchivo, [IntIdLote]=@IntIdLote, [IntEmiEmpRuc]=@IntEmiEmpRuc, [IntRcpEmpRuc]=@IntRcpEmpRuc, [ReqGUID]=@ReqGUID, [LogSequencial]=@LogSequencial, [IntFchHoraExec]=@IntFchHoraExec, [IntAcaoIntercambio]=@IntAcaoIntercambio, [IntTipo]=@IntTipo, [IntWsvURL]=@IntWsvURL, [IntTecnicoEmail]=@IntTecnicoEmail, [IntIntentos]=@IntIntentos, [IntXML]=@IntXML, [IntFilaIntercambioEstado]=@IntFilaIntercambioEstado, [IntEmpCodigo]=@IntEmpCodigo, [CFENumero]=@CFENumero, [CFEtipo]=@CFEtipo, [CFESerie]=@CFESerie  WHERE [IntCodigo] = @IntCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01IS4)
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Each nullable column is followed by its null flag, so buffer indexes drift ahead
				// of column numbers. For example, column 6 (ReqGUID) goes to buf[9] with its flag
				// in buf[10], and column 16 (IntEmpCodigo) goes to buf[24] with its flag in
				// buf[25]. Non-nullable columns, such as IntIntentos and IntXML, have no flag
				// slot.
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
					((Guid[]) buf[9])[0] = (Guid)rslt.getGuid(6);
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
					// Cursors 0 and 2 return no rows, so they have no case here and nothing is
					// written.
					break;
			}
		}

	}

}
