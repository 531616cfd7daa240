/*
 * Holds the SQL statements a procedure runs against table TNUC050 and reads the fetched row into
 * caller buffers. getCursors wraps the statements by index: 0 inserts a row, 1 selects one row by
 * IntCodigo with an update lock, and 2 rewrites every non-key column of a row. The statement
 * definitions live in a static array built on first use and reused afterwards. getResults copies
 * the selected row's columns into the caller's buffers.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	public class pnuc720__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Must run first, because def stays null until cursorDefinitions fills it and the
			// indexing below would fail.
			cursorDefinitions();
			// Positions in this array are the cursor numbers callers pass, so getResults' case 1
			// refers to the ForEachCursor over def[1].
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and reused by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check limits construction to the first call; later calls keep the existing
			// definitions.
			if ( def == null )
			{
				Object[] prmP01IS2;
				 // Parameter order follows the VALUES list: 17 parameters for 18 columns, because
				 // IntFchHoraExec gets a fixed date written into the SQL text.
				 prmP01IS2 = new Object[] {
				new ParDef("@IntCodigo",GXType.Decimal,18,0) ,
				new ParDef("@IntEmiEmpRuc",GXType.NChar,12,0){Nullable=true} ,
				new ParDef("@IntRcpEmpRuc",GXType.NChar,12,0){Nullable=true} ,
				new ParDef("@ReqGUID",GXType.UniqueIdentifier,4,0){Nullable=true} ,
				new ParDef("@IntFchHoraCad",GXType.DateTime,10,8) ,
				new ParDef("@IntAcaoIntercambio",GXType.NChar,1,0) ,
				new ParDef("@IntWsvURL",GXType.NVarChar,1000,0){Nullable=true} ,
				new ParDef("@IntTecnicoEmail",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@IntIntentos",GXType.Int16,2,0) ,
				new ParDef("@IntXML",GXType.NVarChar,2097152,0) ,
				new ParDef("@IntFilaIntercambioEstado",GXType.NChar,1,0) ,
				new ParDef("@IntTipo",GXType.NChar,2,0) ,
				new ParDef("@CFENumero",GXType.Int32,7,0) ,
				new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
				new ParDef("@CFEtipo",GXType.Int16,3,0) ,
				new ParDef("@LogSequencial",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@IntNombreArchivo",GXType.NVarChar,100,0){Nullable=true}
				};
				Object[] prmP01IS3;
				 // The only parameter is the key value matched in the select's WHERE clause.
				 prmP01IS3 = new Object[] {
				new ParDef("@AV8SDTFi_1Intcodigo",GXType.Decimal,18,0)
				};
				Object[] prmP01IS4;
				 // The order follows the SET list, with IntCodigo last for the WHERE clause, so it
				 // differs from the insert's order.
				 prmP01IS4 = new Object[] {
				new ParDef("@IntNombreArchivo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@IntEmiEmpRuc",GXType.NChar,12,0){Nullable=true} ,
				new ParDef("@IntRcpEmpRuc",GXType.NChar,12,0){Nullable=true} ,
				new ParDef("@ReqGUID",GXType.UniqueIdentifier,4,0){Nullable=true} ,
				new ParDef("@LogSequencial",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@IntFchHoraExec",GXType.DateTime,10,8){Nullable=true} ,
				new ParDef("@IntAcaoIntercambio",GXType.NChar,1,0) ,
				new ParDef("@IntTipo",GXType.NChar,2,0) ,
				new ParDef("@IntWsvURL",GXType.NVarChar,1000,0){Nullable=true} ,
				new ParDef("@IntTecnicoEmail",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@IntIntentos",GXType.Int16,2,0) ,
				new ParDef("@IntXML",GXType.NVarChar,2097152,0) ,
				new ParDef("@IntFilaIntercambioEstado",GXType.NChar,1,0) ,
				new ParDef("@CFENumero",GXType.Int32,7,0) ,
				new ParDef("@CFEtipo",GXType.Int16,3,0) ,
				new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
				new ParDef("@IntCodigo",GXType.Decimal,18,0)
				};
				// The select holds an update lock on the row it reads, and the update statement
				// targets the same IntCodigo key.
				def= new CursorDef[] {
					new CursorDef("P01IS2", "INSERT INTO [TNUC050]([IntCodigo], [IntEmiEmpRuc], [IntRcpEmpRuc], [ReqGUID], [IntFchHoraCad], [IntAcaoIntercambio], [IntWsvURL], [IntTecnicoEmail], [IntIntentos], [IntXML], [IntFilaIntercambioEstado], [IntTipo], [CFENumero], [CFESerie], [CFEtipo], [LogSequencial], [IntNombreArchivo], [IntFchHoraExec]) VALUES(@IntCodigo, @IntEmiEmpRuc, @IntRcpEmpRuc, @ReqGUID, @IntFchHoraCad, @IntAcaoIntercambio, @IntWsvURL, @IntTecnicoEmail, @IntIntentos, @IntXML, @IntFilaIntercambioEstado, @IntTipo, @CFENumero, @CFESerie, @CFEtipo, @LogSequencial, @IntNombreArchivo, convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP01IS2)
					,new CursorDef("P01IS3", "SELECT [IntCodigo], [IntNombreArchivo], [IntEmiEmpRuc], [IntRcpEmpRuc], [ReqGUID], [LogSequencial], [IntFchHoraExec], [IntAcaoIntercambio], [IntTipo], [IntWsvURL], [IntTecnicoEmail], [IntIntentos], [IntXML], [IntFilaIntercambioEstado], [CFENumero], [CFEtipo], [CFESerie] FROM [TNUC050] WITH (UPDLOCK) WHERE [IntCodigo] = @AV8SDTFi_1Intcodigo ORDER BY [IntCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IS3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01IS4", "UPDATE [TNUC050] SET [IntNombreArchivo]=@IntNombreArchivo, [IntEmiEmpRuc]=@IntEmiEmpRuc, [IntRcpEmpRuc]=@IntRcpEmpRuc, [ReqGUID]=@ReqGUID, [LogSequencial]=@LogSequencial, [IntFchHoraExec]=@IntFchHoraExec, [IntAcaoIntercambio]=@IntAcaoIntercambio, [IntTipo]=@IntTipo, [IntWsvURL]=@IntWsvURL, [IntTecnicoEmail]=@IntTecnicoEmail, [IntIntentos]=@IntIntentos, [IntXML]=@IntXML, [IntFilaIntercambioEstado]=@IntFilaIntercambioEstado, [CFENumero]=@CFENumero, [CFEtipo]=@CFEtipo, [CFESerie]=@CFESerie  WHERE [IntCodigo] = @IntCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01IS4)
				};
			}
		}

		/// <summary>
		/// Fills buf for one fetched row; each buf entry is an array whose first element receives a
		/// value.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Only cursor 1 returns rows, so the insert and update cursors need no case here.
			switch (  cursor )
			{
				// Select columns are read by 1-based position. A column the insert marks nullable
				// fills two slots: its value, then a wasNull flag for the same position. For
				// example, column 2 (IntNombreArchivo) goes to buf[1] and its null flag to buf[2].
				// Columns 8, 9, 12 and 13 to 17 fill only a value slot, so buf ends at index 24.
				case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				((string[]) buf[3])[0] = rslt.getString(3, 12);
				((bool[]) buf[4])[0] = rslt.wasNull(3);
				((string[]) buf[5])[0] = rslt.getString(4, 12);
				((bool[]) buf[6])[0] = rslt.wasNull(4);
				((Guid[]) buf[7])[0] = rslt.getGuid(5);
				((bool[]) buf[8])[0] = rslt.wasNull(5);
				((long[]) buf[9])[0] = rslt.getLong(6);
				((bool[]) buf[10])[0] = rslt.wasNull(6);
				((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
				((bool[]) buf[12])[0] = rslt.wasNull(7);
				((string[]) buf[13])[0] = rslt.getString(8, 1);
				((string[]) buf[14])[0] = rslt.getString(9, 2);
				((string[]) buf[15])[0] = rslt.getVarchar(10);
				((bool[]) buf[16])[0] = rslt.wasNull(10);
				((string[]) buf[17])[0] = rslt.getVarchar(11);
				((bool[]) buf[18])[0] = rslt.wasNull(11);
				((short[]) buf[19])[0] = rslt.getShort(12);
				((string[]) buf[20])[0] = rslt.getLongVarchar(13);
				((string[]) buf[21])[0] = rslt.getString(14, 1);
				((int[]) buf[22])[0] = rslt.getInt(15);
				((short[]) buf[23])[0] = rslt.getShort(16);
				((string[]) buf[24])[0] = rslt.getVarchar(17);
				break;
			}
		}

	}

}
