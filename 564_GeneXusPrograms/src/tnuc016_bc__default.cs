/*
 * Defines the SQL Server statements the issuer business component runs against TNUC016 and
 * TNUC011, and copies their rows into caller buffers. getCursors wraps each shared definition so
 * that index i is def[i], with the write statements at 6 to 8 as UpdateCursor. getResults takes
 * the same index to choose a column-to-slot mapping. This set has no next or previous key scans,
 * so its indices differ from the transaction's: description lookups are 2, 3, 9 and 10, and the
 * joined reads are 4 and 11.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Statements of the issuers' business component tnuc016_bc (514_GeneXusPrograms/src/tnuc016_bc.cs), in
	/// the order its data store lists their buffers (BC000K2 at 0 ... BC000K13 at 11): the issuer (TNUC016,
	/// keyed by RecCodigo and RecRUC), its insert, update and delete, and the descriptions of its two web
	/// services (TNUC011), the same statements as its transaction's (tnuc016__default); BC000K13 loads the
	/// issuer with both descriptions by its key, as BC000K6 does.
	/// </summary>
	public class tnuc016_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and shared by every instance once built; it remains null until the first
		/// getCursors call fills it.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns new cursor wrappers on each call, but every wrapper points at the same shared
		/// definition objects.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Has to run first, since indexing def while it is still null would throw
			// NullReferenceException.
			cursorDefinitions();
			// Slots 6, 7 and 8 are UpdateCursor because BC000K8 to BC000K10 write and return
			// nothing; every other slot reads rows.
			return new Cursor[] {
				new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4])
				,new ForEachCursor(def[5]), new UpdateCursor(def[6]), new UpdateCursor(def[7]), new UpdateCursor(def[8]), new ForEachCursor(def[9])
				,new ForEachCursor(def[10]), new ForEachCursor(def[11])
			};
		}

		private void cursorDefinitions( )
		{
			// Builds the definitions only on the first call; later calls reuse the existing static
			// array.
			if ( def == null )
			{
				// BC000K2 and BC000K3 take the same key pair. The first reads under UPDLOCK and
				// the second under NOLOCK, so only the first keeps the row held by SQL Server
				// until the transaction ends.
				Object[] prmBC000K2 = new Object[] {
					new ParDef("@RecCodigo",GXType.Int64,10,0) ,
					new ParDef("@RecRUC",GXType.Char,12,0)
				};
				Object[] prmBC000K3 = new Object[] {
					new ParDef("@RecCodigo",GXType.Int64,10,0) ,
					new ParDef("@RecRUC",GXType.Char,12,0)
				};
				// BC000K4 and BC000K5 each take one nullable service code, as an issuer may have
				// neither service set. A null code matches no TNUC011 row under standard SQL
				// comparison.
				Object[] prmBC000K4 = new Object[] {
					new ParDef("@WsvAcuseEnvio",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmBC000K5 = new Object[] {
					new ParDef("@WsvAceitacaoCFE",GXType.Int64,10,0){Nullable=true}
				};
				// BC000K6 and BC000K13 run the identical joined query, each with its own parameter
				// array holding the key pair.
				Object[] prmBC000K6 = new Object[] {
					new ParDef("@RecCodigo",GXType.Int64,10,0) ,
					new ParDef("@RecRUC",GXType.Char,12,0)
				};
				// BC000K7 only confirms that the key exists; its FAST 1 hint asks SQL Server to
				// optimise for returning the first row.
				Object[] prmBC000K7 = new Object[] {
					new ParDef("@RecCodigo",GXType.Int64,10,0) ,
					new ParDef("@RecRUC",GXType.Char,12,0)
				};
				// Nineteen parameters, one per INSERT column and in that column order. The
				// nullable ones may be bound as null, while the key pair, RecTipoLayout and
				// RecAtivo carry no Nullable flag.
				Object[] prmBC000K8 = new Object[] {
					new ParDef("@RecCodigo",GXType.Int64,10,0) ,
					new ParDef("@RecRUC",GXType.Char,12,0) ,
					new ParDef("@RecTipoLayout",GXType.Int16,2,0) ,
					new ParDef("@WsvAcuseEnvioMetodo",GXType.VarChar,20,0){Nullable=true} ,
					new ParDef("@WsvAceitacaoCFEMetodo",GXType.VarChar,20,0){Nullable=true} ,
					new ParDef("@RecAtivo",GXType.VarChar,1,0) ,
					new ParDef("@RecVerAcuse",GXType.Decimal,4,2){Nullable=true} ,
					new ParDef("@RecVerAceptacion",GXType.Decimal,4,2){Nullable=true} ,
					new ParDef("@RecVerAcuseAnulacao",GXType.Decimal,2,1){Nullable=true} ,
					new ParDef("@RecRazSocial",GXType.VarChar,150,0){Nullable=true} ,
					new ParDef("@RecEmail",GXType.VarChar,300,0){Nullable=true} ,
					new ParDef("@RecFchInicio",GXType.Date,8,0){Nullable=true} ,
					new ParDef("@RecFchFinTransicion",GXType.Date,8,0){Nullable=true} ,
					new ParDef("@RecFchFin",GXType.Date,8,0){Nullable=true} ,
					new ParDef("@RecDatHorActualizacionCorreo",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@RecWsvURL",GXType.VarChar,1000,0){Nullable=true} ,
					new ParDef("@RecRespTecEmail",GXType.VarChar,100,0){Nullable=true} ,
					new ParDef("@WsvAcuseEnvio",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@WsvAceitacaoCFE",GXType.Int64,10,0){Nullable=true}
				};
				// The seventeen SET values precede the key pair because that is where the
				// placeholders sit in the UPDATE. The key columns only select the row and are
				// never changed.
				Object[] prmBC000K9 = new Object[] {
					new ParDef("@RecTipoLayout",GXType.Int16,2,0) ,
					new ParDef("@WsvAcuseEnvioMetodo",GXType.VarChar,20,0){Nullable=true} ,
					new ParDef("@WsvAceitacaoCFEMetodo",GXType.VarChar,20,0){Nullable=true} ,
					new ParDef("@RecAtivo",GXType.VarChar,1,0) ,
					new ParDef("@RecVerAcuse",GXType.Decimal,4,2){Nullable=true} ,
					new ParDef("@RecVerAceptacion",GXType.Decimal,4,2){Nullable=true} ,
					new ParDef("@RecVerAcuseAnulacao",GXType.Decimal,2,1){Nullable=true} ,
					new ParDef("@RecRazSocial",GXType.VarChar,150,0){Nullable=true} ,
					new ParDef("@RecEmail",GXType.VarChar,300,0){Nullable=true} ,
					new ParDef("@RecFchInicio",GXType.Date,8,0){Nullable=true} ,
					new ParDef("@RecFchFinTransicion",GXType.Date,8,0){Nullable=true} ,
					new ParDef("@RecFchFin",GXType.Date,8,0){Nullable=true} ,
					new ParDef("@RecDatHorActualizacionCorreo",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@RecWsvURL",GXType.VarChar,1000,0){Nullable=true} ,
					new ParDef("@RecRespTecEmail",GXType.VarChar,100,0){Nullable=true} ,
					new ParDef("@WsvAcuseEnvio",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@WsvAceitacaoCFE",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@RecCodigo",GXType.Int64,10,0) ,
					new ParDef("@RecRUC",GXType.Char,12,0)
				};
				// The delete matches on the key pair alone and does not compare any other column.
				Object[] prmBC000K10 = new Object[] {
					new ParDef("@RecCodigo",GXType.Int64,10,0) ,
					new ParDef("@RecRUC",GXType.Char,12,0)
				};
				// BC000K11 and BC000K12 repeat the lookups of BC000K4 and BC000K5, with their own
				// definitions and parameter arrays.
				Object[] prmBC000K11 = new Object[] {
					new ParDef("@WsvAcuseEnvio",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmBC000K12 = new Object[] {
					new ParDef("@WsvAceitacaoCFE",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmBC000K13 = new Object[] {
					new ParDef("@RecCodigo",GXType.Int64,10,0) ,
					new ParDef("@RecRUC",GXType.Char,12,0)
				};
				// Entry i is statement BC000K(i+2), and this order must match the switch in
				// getResults. For example, index 11 is BC000K13 and shares the mapping of index 4.
				def= new CursorDef[] {
					new CursorDef("BC000K2", "SELECT [RecCodigo], [RecRUC], [RecTipoLayout], [WsvAcuseEnvioMetodo], [WsvAceitacaoCFEMetodo], [RecAtivo], [RecVerAcuse], [RecVerAceptacion], [RecVerAcuseAnulacao], [RecRazSocial], [RecEmail], [RecFchInicio], [RecFchFinTransicion], [RecFchFin], [RecDatHorActualizacionCorreo], [RecWsvURL], [RecRespTecEmail], [WsvAcuseEnvio], [WsvAceitacaoCFE] FROM [TNUC016] WITH (UPDLOCK) WHERE [RecCodigo] = @RecCodigo AND [RecRUC] = @RecRUC ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000K2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000K3", "SELECT [RecCodigo], [RecRUC], [RecTipoLayout], [WsvAcuseEnvioMetodo], [WsvAceitacaoCFEMetodo], [RecAtivo], [RecVerAcuse], [RecVerAceptacion], [RecVerAcuseAnulacao], [RecRazSocial], [RecEmail], [RecFchInicio], [RecFchFinTransicion], [RecFchFin], [RecDatHorActualizacionCorreo], [RecWsvURL], [RecRespTecEmail], [WsvAcuseEnvio], [WsvAceitacaoCFE] FROM [TNUC016] WITH (NOLOCK) WHERE [RecCodigo] = @RecCodigo AND [RecRUC] = @RecRUC ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000K3,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000K4", "SELECT [WsvDescricao] AS WsvAcuseEnvioDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAcuseEnvio ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000K4,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000K5", "SELECT [WsvDescricao] AS WsvAceitacaoCFEDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAceitacaoCFE ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000K5,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000K6", "SELECT TM1.[RecCodigo], TM1.[RecRUC], TM1.[RecTipoLayout], T2.[WsvDescricao] AS WsvAcuseEnvioDescricao, TM1.[WsvAcuseEnvioMetodo], T3.[WsvDescricao] AS WsvAceitacaoCFEDescricao, TM1.[WsvAceitacaoCFEMetodo], TM1.[RecAtivo], TM1.[RecVerAcuse], TM1.[RecVerAceptacion], TM1.[RecVerAcuseAnulacao], TM1.[RecRazSocial], TM1.[RecEmail], TM1.[RecFchInicio], TM1.[RecFchFinTransicion], TM1.[RecFchFin], TM1.[RecDatHorActualizacionCorreo], TM1.[RecWsvURL], TM1.[RecRespTecEmail], TM1.[WsvAcuseEnvio], TM1.[WsvAceitacaoCFE] FROM (([TNUC016] TM1 WITH (NOLOCK) LEFT JOIN [TNUC011] T2 WITH (NOLOCK) ON T2.[WsvCodigo] = TM1.[WsvAcuseEnvio]) LEFT JOIN [TNUC011] T3 WITH (NOLOCK) ON T3.[WsvCodigo] = TM1.[WsvAceitacaoCFE]) WHERE TM1.[RecCodigo] = @RecCodigo and TM1.[RecRUC] = @RecRUC ORDER BY TM1.[RecCodigo], TM1.[RecRUC]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000K6,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000K7", "SELECT [RecCodigo], [RecRUC] FROM [TNUC016] WITH (NOLOCK) WHERE [RecCodigo] = @RecCodigo AND [RecRUC] = @RecRUC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000K7,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000K8", "INSERT INTO [TNUC016]([RecCodigo], [RecRUC], [RecTipoLayout], [WsvAcuseEnvioMetodo], [WsvAceitacaoCFEMetodo], [RecAtivo], [RecVerAcuse], [RecVerAceptacion], [RecVerAcuseAnulacao], [RecRazSocial], [RecEmail], [RecFchInicio], [RecFchFinTransicion], [RecFchFin], [RecDatHorActualizacionCorreo], [RecWsvURL], [RecRespTecEmail], [WsvAcuseEnvio], [WsvAceitacaoCFE]) VALUES(@RecCodigo, @RecRUC, @RecTipoLayout, @WsvAcuseEnvioMetodo, @WsvAceitacaoCFEMetodo, @RecAtivo, @RecVerAcuse, @RecVerAceptacion, @RecVerAcuseAnulacao, @RecRazSocial, @RecEmail, @RecFchInicio, @RecFchFinTransicion, @RecFchFin, @RecDatHorActualizacionCorreo, @RecWsvURL, @RecRespTecEmail, @WsvAcuseEnvio, @WsvAceitacaoCFE)", GxErrorMask.GX_NOMASK,prmBC000K8)
					,new CursorDef("BC000K9", "UPDATE [TNUC016] SET [RecTipoLayout]=@RecTipoLayout, [WsvAcuseEnvioMetodo]=@WsvAcuseEnvioMetodo, [WsvAceitacaoCFEMetodo]=@WsvAceitacaoCFEMetodo, [RecAtivo]=@RecAtivo, [RecVerAcuse]=@RecVerAcuse, [RecVerAceptacion]=@RecVerAceptacion, [RecVerAcuseAnulacao]=@RecVerAcuseAnulacao, [RecRazSocial]=@RecRazSocial, [RecEmail]=@RecEmail, [RecFchInicio]=@RecFchInicio, [RecFchFinTransicion]=@RecFchFinTransicion, [RecFchFin]=@RecFchFin, [RecDatHorActualizacionCorreo]=@RecDatHorActualizacionCorreo, [RecWsvURL]=@RecWsvURL, [RecRespTecEmail]=@RecRespTecEmail, [WsvAcuseEnvio]=@WsvAcuseEnvio, [WsvAceitacaoCFE]=@WsvAceitacaoCFE  WHERE [RecCodigo] = @RecCodigo AND [RecRUC] = @RecRUC", GxErrorMask.GX_NOMASK,prmBC000K9)
					,new CursorDef("BC000K10", "DELETE FROM [TNUC016]  WHERE [RecCodigo] = @RecCodigo AND [RecRUC] = @RecRUC", GxErrorMask.GX_NOMASK,prmBC000K10)
					,new CursorDef("BC000K11", "SELECT [WsvDescricao] AS WsvAcuseEnvioDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAcuseEnvio ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000K11,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000K12", "SELECT [WsvDescricao] AS WsvAceitacaoCFEDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAceitacaoCFE ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000K12,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000K13", "SELECT TM1.[RecCodigo], TM1.[RecRUC], TM1.[RecTipoLayout], T2.[WsvDescricao] AS WsvAcuseEnvioDescricao, TM1.[WsvAcuseEnvioMetodo], T3.[WsvDescricao] AS WsvAceitacaoCFEDescricao, TM1.[WsvAceitacaoCFEMetodo], TM1.[RecAtivo], TM1.[RecVerAcuse], TM1.[RecVerAceptacion], TM1.[RecVerAcuseAnulacao], TM1.[RecRazSocial], TM1.[RecEmail], TM1.[RecFchInicio], TM1.[RecFchFinTransicion], TM1.[RecFchFin], TM1.[RecDatHorActualizacionCorreo], TM1.[RecWsvURL], TM1.[RecRespTecEmail], TM1.[WsvAcuseEnvio], TM1.[WsvAceitacaoCFE] FROM (([TNUC016] TM1 WITH (NOLOCK) LEFT JOIN [TNUC011] T2 WITH (NOLOCK) ON T2.[WsvCodigo] = TM1.[WsvAcuseEnvio]) LEFT JOIN [TNUC011] T3 WITH (NOLOCK) ON T3.[WsvCodigo] = TM1.[WsvAceitacaoCFE]) WHERE TM1.[RecCodigo] = @RecCodigo and TM1.[RecRUC] = @RecRUC ORDER BY TM1.[RecCodigo], TM1.[RecRUC]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000K13,1,GxCacheFrequency.OFF,true,true )
				};
			}
		}

		/// <summary>
		/// For a fetched row of the given cursor index, writes each column into element 0 of the
		/// matching typed array in buf. The caller must supply arrays of exactly the types cast
		/// here, or the cast throws InvalidCastException.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Indices 6 to 8 have no case, since the write statements return no rows; any
			// unmatched index leaves buf untouched.
			switch ( cursor )
			{
				// Plain reads of TNUC016 fill buf[0] to buf[33]: 19 columns, 15 of them nullable,
				// and each nullable column adds a bool slot right after its value.
				case 0 :
				// Example: RecVerAcuse is column 7, so its value goes to buf[8] and wasNull(7) to
				// buf[9]. Callers test that flag, not the value, to tell an empty column.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getVarchar(6);
					((decimal[]) buf[8])[0] = rslt.getDecimal(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((decimal[]) buf[10])[0] = rslt.getDecimal(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((decimal[]) buf[12])[0] = rslt.getDecimal(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((string[]) buf[14])[0] = rslt.getVarchar(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					((string[]) buf[16])[0] = rslt.getVarchar(11);
					((bool[]) buf[17])[0] = rslt.wasNull(11);
					((DateTime[]) buf[18])[0] = rslt.getGXDate(12);
					((bool[]) buf[19])[0] = rslt.wasNull(12);
					((DateTime[]) buf[20])[0] = rslt.getGXDate(13);
					((bool[]) buf[21])[0] = rslt.wasNull(13);
					((DateTime[]) buf[22])[0] = rslt.getGXDate(14);
					((bool[]) buf[23])[0] = rslt.wasNull(14);
					((DateTime[]) buf[24])[0] = rslt.getGXDateTime(15);
					((bool[]) buf[25])[0] = rslt.wasNull(15);
					((string[]) buf[26])[0] = rslt.getVarchar(16);
					((bool[]) buf[27])[0] = rslt.wasNull(16);
					((string[]) buf[28])[0] = rslt.getVarchar(17);
					((bool[]) buf[29])[0] = rslt.wasNull(17);
					((long[]) buf[30])[0] = rslt.getLong(18);
					((bool[]) buf[31])[0] = rslt.wasNull(18);
					((long[]) buf[32])[0] = rslt.getLong(19);
					((bool[]) buf[33])[0] = rslt.wasNull(19);
					return;
				// The four description lookups return only WsvDescricao, which fills buf[0] with
				// no null flag.
				case 2 :
				case 3 :
				case 9 :
				case 10 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
				// Joined reads add the two descriptions, giving 21 columns and 36 slots. Each
				// description at columns 4 and 6 takes one slot, so the method columns move to
				// buf[4] and buf[7], each with its flag one slot later.
				case 4 :
				// Case 11 shares this mapping because BC000K13's column list is identical to
				// BC000K6's. Changing one query's columns without the other would break the shared
				// mapping.
				case 11 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((string[]) buf[7])[0] = rslt.getVarchar(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((string[]) buf[9])[0] = rslt.getVarchar(8);
					((decimal[]) buf[10])[0] = rslt.getDecimal(9);
					((bool[]) buf[11])[0] = rslt.wasNull(9);
					((decimal[]) buf[12])[0] = rslt.getDecimal(10);
					((bool[]) buf[13])[0] = rslt.wasNull(10);
					((decimal[]) buf[14])[0] = rslt.getDecimal(11);
					((bool[]) buf[15])[0] = rslt.wasNull(11);
					((string[]) buf[16])[0] = rslt.getVarchar(12);
					((bool[]) buf[17])[0] = rslt.wasNull(12);
					((string[]) buf[18])[0] = rslt.getVarchar(13);
					((bool[]) buf[19])[0] = rslt.wasNull(13);
					((DateTime[]) buf[20])[0] = rslt.getGXDate(14);
					((bool[]) buf[21])[0] = rslt.wasNull(14);
					((DateTime[]) buf[22])[0] = rslt.getGXDate(15);
					((bool[]) buf[23])[0] = rslt.wasNull(15);
					((DateTime[]) buf[24])[0] = rslt.getGXDate(16);
					((bool[]) buf[25])[0] = rslt.wasNull(16);
					((DateTime[]) buf[26])[0] = rslt.getGXDateTime(17);
					((bool[]) buf[27])[0] = rslt.wasNull(17);
					((string[]) buf[28])[0] = rslt.getVarchar(18);
					((bool[]) buf[29])[0] = rslt.wasNull(18);
					((string[]) buf[30])[0] = rslt.getVarchar(19);
					((bool[]) buf[31])[0] = rslt.wasNull(19);
					((long[]) buf[32])[0] = rslt.getLong(20);
					((bool[]) buf[33])[0] = rslt.wasNull(20);
					((long[]) buf[34])[0] = rslt.getLong(21);
					((bool[]) buf[35])[0] = rslt.wasNull(21);
					return;
				// BC000K7 returns only the key, with RecRUC read back as a fixed 12-character
				// string.
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					return;
			}
		}
	}
}
