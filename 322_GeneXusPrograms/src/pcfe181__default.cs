/*
 * Describes the four SQL statements pcfe181 runs on the "Default" data store and how their
 * parameters and results map to its fields. The cursor index used in pr_default.execute picks the
 * entry: 0 reads the company row, 1 inserts a TCFE004 row, 2 reads that row for update and 3
 * updates it. getCursors wraps each definition in a ForEachCursor for the selects or an
 * UpdateCursor for the insert and update. getCursorParameters supplies typed parameters for each
 * index, and getResults copies a fetched row into the buffers pcfe181 registered in initialize, in
 * the same order.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using System;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public class pcfe181__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions first so def is ready; the array position of each cursor is the
		/// index pcfe181 uses.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
					,new UpdateCursor(def[1])
					,new ForEachCursor(def[2])
					,new UpdateCursor(def[3])
			};
		}

		public bool getLoadDataStoreData( )
		{
			return true ;
		}

		public string getDataStoreName( )
		{
			return "Default";
 		}

		/// <summary>
		/// Each ParDef gives name, type, length and decimals; Nullable entries take the null flag
		/// pcfe181 passes just before them. Unknown indexes get an empty array.
		/// </summary>
		public Object[] getCursorParameters( int cursor )
		{
			switch ( cursor )
			{
					case 0 :
						return new Object[] {new ParDef("@AV9EmpCodigo", GXType.Int64, 10, 0)};
					// The order follows the values array pcfe181 passes to cursor 1, not the
					// column order of the INSERT: CFEVldSecComunicacion comes near the end here.
					case 1 :
						return new Object[] {new ParDef("@A1EmpCodigo",GXType.Int64,10,0) ,new ParDef("@A1288CFEVldCodigo",GXType.Int64,15,0) ,new ParDef("@A1289CFEVldTipo",GXType.Int16,4,0) ,new ParDef("@A1290CFEVldSerie",GXType.Char,2,0) ,new ParDef("@A1291CFEVldNumero",GXType.Int32,9,0) ,new ParDef("@A1292CFEVldFchHora",GXType.DateTime,8,0){Nullable=true} ,new ParDef("@A1293CFEVldXMLRepCodigo",GXType.Int64,10,0){Nullable=true} ,new ParDef("@A1294CFEVldFchEmision",GXType.NDate,8,0){Nullable=true} ,new ParDef("@A1295CFEVldTotMntPagar",GXType.Number,14,2){Nullable=true} ,new ParDef("@A1296CFEVldStatus",GXType.Int16,1,0){Nullable=true} ,new ParDef("@A1297CFEVldTpoNumeracion",GXType.Int16,4,0){Nullable=true} ,new ParDef("@A1298CFEVldNumReferencia",GXType.Int64,10,0){Nullable=true} ,new ParDef("@A1299CFEVldRcpRazSocial",GXType.NVarChar,150,0){Nullable=true} ,new ParDef("@A1300CFEVldRcpNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@A1316CFEVldSecComunicacion",GXType.Int64,10,0) ,new ParDef("@A1317CFEVldTotTipMoeda",GXType.NVarChar,3,0){Nullable=true} };
					// The two keys are the request's company code and the new validation code.
					case 2 :
						return new Object[] {new ParDef("@AV19SDTEnvioC",GXType.Int64,10,0) ,new ParDef("@AV41CFEVldCodigo",GXType.Int64,15,0)};
					case 3 :
						// This order follows the SET clause and then the WHERE keys (company code,
						// then validation code).
						return new Object[] {new ParDef("@A1316CFEVldSecComunicacion",GXType.Int64,10,0) ,new ParDef("@A1289CFEVldTipo",GXType.Int16,4,0) ,new ParDef("@A1290CFEVldSerie",GXType.Char,2,0) ,new ParDef("@A1291CFEVldNumero",GXType.Int32,9,0) ,new ParDef("@A1292CFEVldFchHora",GXType.DateTime,8,0){Nullable=true} ,new ParDef("@A1293CFEVldXMLRepCodigo",GXType.Int64,10,0){Nullable=true} ,new ParDef("@A1294CFEVldFchEmision",GXType.NDate,8,0){Nullable=true} ,new ParDef("@A1295CFEVldTotMntPagar",GXType.Number,14,2){Nullable=true} ,new ParDef("@A1296CFEVldStatus",GXType.Int16,1,0){Nullable=true} ,new ParDef("@A1297CFEVldTpoNumeracion",GXType.Int16,4,0){Nullable=true} ,new ParDef("@A1298CFEVldNumReferencia",GXType.Int64,10,0){Nullable=true} ,new ParDef("@A1299CFEVldRcpRazSocial",GXType.NVarChar,150,0){Nullable=true} ,new ParDef("@A1300CFEVldRcpNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@A1317CFEVldTotTipMoeda",GXType.NVarChar,3,0){Nullable=true} ,new ParDef("@A1EmpCodigo",GXType.Int64,10,0) ,new ParDef("@A1288CFEVldCodigo",GXType.Int64,15,0) };
			}
			return new Object[] {} ;
		}

		public CursorDef[] def;
		/// <summary>
		/// Builds def only once per helper instance; later calls keep the same array.
		/// </summary>
		public void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Both selects end with LIMIT 1, so each loop in pcfe181 sees at most one row.
				 // P01JZ4 adds FOR UPDATE, which keeps the row locked until the transaction ends.
				 // The update stores NULL for CFEVldFchHora when given the 0001-01-01 timestamp,
				 // the value DateTime.MinValue carries.
				 def = new CursorDef[] {
					 new CursorDef("P01JZ2", "SELECT EmpRuc, EmpCodigo, EmpVldNumReferencia FROM TEMPRESA WHERE EmpCodigo = ( @AV9EmpCodigo) ORDER BY EmpCodigo ASC LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P01JZ3", "INSERT INTO TCFE004 (EmpCodigo, CFEVldCodigo, CFEVldSecComunicacion, CFEVldTipo, CFEVldSerie, CFEVldNumero, CFEVldFchHora, CFEVldXMLRepCodigo, CFEVldFchEmision, CFEVldTotMntPagar, CFEVldStatus, CFEVldTpoNumeracion, CFEVldNumReferencia, CFEVldRcpRazSocial, CFEVldRcpNroDocumento, CFEVldTotTipMoeda) VALUES (@A1EmpCodigo, @A1288CFEVldCodigo, @A1316CFEVldSecComunicacion, @A1289CFEVldTipo, @A1290CFEVldSerie, @A1291CFEVldNumero, @A1292CFEVldFchHora, @A1293CFEVldXMLRepCodigo, @A1294CFEVldFchEmision, @A1295CFEVldTotMntPagar, @A1296CFEVldStatus, @A1297CFEVldTpoNumeracion, @A1298CFEVldNumReferencia, @A1299CFEVldRcpRazSocial, @A1300CFEVldRcpNroDocumento, @A1317CFEVldTotTipMoeda)", GxErrorMask.GX_NOMASK)
					,new CursorDef("P01JZ4", "SELECT CFEVldCodigo, EmpCodigo, CFEVldSecComunicacion, CFEVldTipo, CFEVldSerie, CFEVldNumero, CFEVldFchHora, CFEVldXMLRepCodigo, CFEVldFchEmision, CFEVldTotMntPagar, CFEVldStatus, CFEVldTpoNumeracion, CFEVldNumReferencia, CFEVldRcpRazSocial, CFEVldRcpNroDocumento FROM TCFE004 WHERE EmpCodigo = ( @AV19SDTEnvioC) AND CFEVldCodigo = ( @AV41CFEVldCodigo) ORDER BY EmpCodigo, CFEVldCodigo ASC LIMIT 1 FOR UPDATE OF TCFE004",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P01JZ5", "UPDATE TCFE004 SET CFEVldSecComunicacion=@A1316CFEVldSecComunicacion, CFEVldTipo=@A1289CFEVldTipo, CFEVldSerie=@A1290CFEVldSerie, CFEVldNumero=@A1291CFEVldNumero, CFEVldFchHora=CASE WHEN @A1292CFEVldFchHora=( timestamp '0001-01-01T00:00:00' ) THEN NULL ELSE @A1292CFEVldFchHora END, CFEVldXMLRepCodigo=@A1293CFEVldXMLRepCodigo, CFEVldFchEmision=@A1294CFEVldFchEmision, CFEVldTotMntPagar=@A1295CFEVldTotMntPagar, CFEVldStatus=@A1296CFEVldStatus, CFEVldTpoNumeracion=@A1297CFEVldTpoNumeracion, CFEVldNumReferencia=@A1298CFEVldNumReferencia, CFEVldRcpRazSocial=@A1299CFEVldRcpRazSocial, CFEVldRcpNroDocumento=@A1300CFEVldRcpNroDocumento, CFEVldTotTipMoeda=@A1317CFEVldTotTipMoeda  WHERE EmpCodigo = @A1EmpCodigo AND CFEVldCodigo = @A1288CFEVldCodigo", GxErrorMask.GX_NOMASK)
				 };
			 }
		}

		/// <summary>
		/// Only the two select cursors return rows; column numbers are 1-based and each wasNull
		/// call follows the read of the same column, so it reports on that column.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						return;
					// Buffer positions match the P01JZ4 arrays listed for cursor 2 in pcfe181's
					// initialize; the series is read at fixed length 2, like its Char(2)
					// parameter.
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 2);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
						((bool[]) buf[7])[0] = rslt.wasNull(7);
						((long[]) buf[8])[0] = rslt.getLong(8);
						((bool[]) buf[9])[0] = rslt.wasNull(8);
						((DateTime[]) buf[10])[0] = rslt.getGXDate(9);
						((bool[]) buf[11])[0] = rslt.wasNull(9);
						((decimal[]) buf[12])[0] = rslt.getDecimal(10);
						((bool[]) buf[13])[0] = rslt.wasNull(10);
						((short[]) buf[14])[0] = rslt.getShort(11);
						((bool[]) buf[15])[0] = rslt.wasNull(11);
						((short[]) buf[16])[0] = rslt.getShort(12);
						((bool[]) buf[17])[0] = rslt.wasNull(12);
						((long[]) buf[18])[0] = rslt.getLong(13);
						((bool[]) buf[19])[0] = rslt.wasNull(13);
						((string[]) buf[20])[0] = rslt.getVarchar(14);
						((bool[]) buf[21])[0] = rslt.wasNull(14);
						((string[]) buf[22])[0] = rslt.getVarchar(15);
						((bool[]) buf[23])[0] = rslt.wasNull(15);
						return;
			}
		}
	}

}
