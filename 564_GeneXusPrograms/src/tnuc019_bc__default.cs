/*
 * Serves the SQL Server statements for items in table TNUC019 to a data layer that calls them by
 * position. getCursors wraps each shared CursorDef in a ForEachCursor for a query, or in an
 * UpdateCursor for the insert, update and delete. getResults copies a fetched row into the
 * caller's buffers for the query with the same number. The cursor index is the contract across all
 * three members, so def, the array built in getCursors and the case labels of getResults must keep
 * one order. The definitions are built once, on the first getCursors call, and every instance
 * reuses them.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the business component tnuc019_bc (271_GeneXusPrograms/src/tnuc019_bc.cs): a
	/// company's items table TNUC019, keyed by the company's EmpRuc (a row of TNUC007RUT) and
	/// CadIteCodigo; an item that has barcodes (TNUC019GTIN) can't be deleted.
	/// </summary>
	public class tnuc019_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Statement definitions shared by every instance of the class; the field is null until the
		/// first getCursors call fills it, and it is never rebuilt after that.
		/// </summary>
		private static CursorDef[] def;
		public virtual ICursor[] getCursors( )
		{
			// Must run before def is indexed, since def stays null until this call builds it. Each
			// entry's position here is the number callers pass to getResults and setParameters:
			// 0–4 and 8–10 are queries, and 5–7 are the insert, update and delete, so moving an
			// entry renumbers everything after it.
			cursorDefinitions();
			return new Cursor[]{ 
				new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4])
				,new UpdateCursor(def[5]), new UpdateCursor(def[6]), new UpdateCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9])
				,new ForEachCursor(def[10])
			};
		}
		private void cursorDefinitions( )
		{
			// One-time build: later calls find def already set and skip it, so the parameter
			// arrays below are created only once.
			if ( def == null )
			{
				// Each prm array lists the parameters in the order the caller supplies values; for
				// these key lookups that is EmpRuc then CadIteCodigo, the same order as the WHERE
				// clause.
				Object[] prmBC000V2;
				 prmBC000V2 = new Object[] {
				new ParDef("@EmpRuc",GXType.VarChar,100,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000V3;
				 prmBC000V3 = new Object[] {
				new ParDef("@EmpRuc",GXType.VarChar,100,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000V4;
				 prmBC000V4 = new Object[] {
				new ParDef("@EmpRuc",GXType.VarChar,100,0)
				} ;
				Object[] prmBC000V5;
				 prmBC000V5 = new Object[] {
				new ParDef("@EmpRuc",GXType.VarChar,100,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000V6;
				 prmBC000V6 = new Object[] {
				new ParDef("@EmpRuc",GXType.VarChar,100,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0)
				} ;
				// Insert parameters follow the column order of the VALUES list, so CadIteCodigo
				// comes first and EmpRuc last; the four Nullable entries are the same columns that
				// getResults reads with a null flag.
				Object[] prmBC000V7;
				 prmBC000V7 = new Object[] {
				new ParDef("@CadIteCodigo",GXType.Int64,10,0) ,
				new ParDef("@CadIteNome",GXType.VarChar,100,0) ,
				new ParDef("@CadIteDescricao",GXType.VarChar,100,0) ,
				new ParDef("@CadIteAgeResponsavel",GXType.VarChar,100,0) ,
				new ParDef("@CadIteIndFaturacao",GXType.Int16,4,0) ,
				new ParDef("@CadIteUniMedida",GXType.VarChar,100,0) ,
				new ParDef("@CadIteValUnitario",GXType.Decimal,17,6){Nullable=true} ,
				new ParDef("@CadIteQtdDecimais",GXType.Int16,4,0) ,
				new ParDef("@CadIteReciboElectronico",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CadIteMigradoInHouse",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CadIteNCM",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.VarChar,100,0)
				} ;
				// Update parameters put the ten changed columns first and the two key columns
				// last, matching the SET list and then the WHERE clause; the key columns
				// themselves are never updated.
				Object[] prmBC000V8;
				 prmBC000V8 = new Object[] {
				new ParDef("@CadIteNome",GXType.VarChar,100,0) ,
				new ParDef("@CadIteDescricao",GXType.VarChar,100,0) ,
				new ParDef("@CadIteAgeResponsavel",GXType.VarChar,100,0) ,
				new ParDef("@CadIteIndFaturacao",GXType.Int16,4,0) ,
				new ParDef("@CadIteUniMedida",GXType.VarChar,100,0) ,
				new ParDef("@CadIteValUnitario",GXType.Decimal,17,6){Nullable=true} ,
				new ParDef("@CadIteQtdDecimais",GXType.Int16,4,0) ,
				new ParDef("@CadIteReciboElectronico",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CadIteMigradoInHouse",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CadIteNCM",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.VarChar,100,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000V9;
				 prmBC000V9 = new Object[] {
				new ParDef("@EmpRuc",GXType.VarChar,100,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000V10;
				 prmBC000V10 = new Object[] {
				new ParDef("@EmpRuc",GXType.VarChar,100,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000V11;
				 prmBC000V11 = new Object[] {
				new ParDef("@EmpRuc",GXType.VarChar,100,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000V12;
				 prmBC000V12 = new Object[] {
				new ParDef("@EmpRuc",GXType.VarChar,100,0)
				} ;
				// BC000V2 reads with UPDLOCK, which holds an update lock on the row until the
				// transaction ends, so no other writer can change it between this read and an
				// update or delete. The other queries use NOLOCK, which reads without waiting on
				// locks and may see uncommitted rows. OPTION (FAST n) asks SQL Server to favour
				// returning the first n rows quickly.
				def= new CursorDef[] {
					new CursorDef("BC000V2", "SELECT [CadIteCodigo], [CadIteNome], [CadIteDescricao], [CadIteAgeResponsavel], [CadIteIndFaturacao], [CadIteUniMedida], [CadIteValUnitario], [CadIteQtdDecimais], [CadIteReciboElectronico], [CadIteMigradoInHouse], [CadIteNCM], [EmpRuc] FROM [TNUC019] WITH (UPDLOCK) WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000V2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000V3", "SELECT [CadIteCodigo], [CadIteNome], [CadIteDescricao], [CadIteAgeResponsavel], [CadIteIndFaturacao], [CadIteUniMedida], [CadIteValUnitario], [CadIteQtdDecimais], [CadIteReciboElectronico], [CadIteMigradoInHouse], [CadIteNCM], [EmpRuc] FROM [TNUC019] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000V3,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000V4", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000V4,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000V5", "SELECT TM1.[CadIteCodigo], TM1.[CadIteNome], TM1.[CadIteDescricao], TM1.[CadIteAgeResponsavel], TM1.[CadIteIndFaturacao], TM1.[CadIteUniMedida], TM1.[CadIteValUnitario], TM1.[CadIteQtdDecimais], TM1.[CadIteReciboElectronico], TM1.[CadIteMigradoInHouse], TM1.[CadIteNCM], TM1.[EmpRuc] FROM [TNUC019] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc and TM1.[CadIteCodigo] = @CadIteCodigo ORDER BY TM1.[EmpRuc], TM1.[CadIteCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000V5,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000V6", "SELECT [EmpRuc], [CadIteCodigo] FROM [TNUC019] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000V6,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000V7", "INSERT INTO [TNUC019]([CadIteCodigo], [CadIteNome], [CadIteDescricao], [CadIteAgeResponsavel], [CadIteIndFaturacao], [CadIteUniMedida], [CadIteValUnitario], [CadIteQtdDecimais], [CadIteReciboElectronico], [CadIteMigradoInHouse], [CadIteNCM], [EmpRuc]) VALUES(@CadIteCodigo, @CadIteNome, @CadIteDescricao, @CadIteAgeResponsavel, @CadIteIndFaturacao, @CadIteUniMedida, @CadIteValUnitario, @CadIteQtdDecimais, @CadIteReciboElectronico, @CadIteMigradoInHouse, @CadIteNCM, @EmpRuc)", GxErrorMask.GX_NOMASK,prmBC000V7)
					,new CursorDef("BC000V8", "UPDATE [TNUC019] SET [CadIteNome]=@CadIteNome, [CadIteDescricao]=@CadIteDescricao, [CadIteAgeResponsavel]=@CadIteAgeResponsavel, [CadIteIndFaturacao]=@CadIteIndFaturacao, [CadIteUniMedida]=@CadIteUniMedida, [CadIteValUnitario]=@CadIteValUnitario, [CadIteQtdDecimais]=@CadIteQtdDecimais, [CadIteReciboElectronico]=@CadIteReciboElectronico, [CadIteMigradoInHouse]=@CadIteMigradoInHouse, [CadIteNCM]=@CadIteNCM  WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo", GxErrorMask.GX_NOMASK,prmBC000V8)
					,new CursorDef("BC000V9", "DELETE FROM [TNUC019]  WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo", GxErrorMask.GX_NOMASK,prmBC000V9)
					,new CursorDef("BC000V10", "SELECT TOP 1 [EmpRuc], [CadIteCodigo], [CadIteGtinSeq] FROM [TNUC019GTIN] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000V10,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000V11", "SELECT TM1.[CadIteCodigo], TM1.[CadIteNome], TM1.[CadIteDescricao], TM1.[CadIteAgeResponsavel], TM1.[CadIteIndFaturacao], TM1.[CadIteUniMedida], TM1.[CadIteValUnitario], TM1.[CadIteQtdDecimais], TM1.[CadIteReciboElectronico], TM1.[CadIteMigradoInHouse], TM1.[CadIteNCM], TM1.[EmpRuc] FROM [TNUC019] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc and TM1.[CadIteCodigo] = @CadIteCodigo ORDER BY TM1.[EmpRuc], TM1.[CadIteCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000V11,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000V12", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000V12,1,GxCacheFrequency.OFF,true,true )
				};
			}
		}
		/// <summary>
		/// The call below binds to the setParameters inherited from DataStoreHelperBase, not to
		/// this method, because an explicit interface member can't be called by its simple name.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
		{
			setParameters( cursor, stmt, buf );
		}
		/// <summary>
		/// Each buf slot is a one-element array of the column's type, allocated by the caller; a
		/// slot of any other type makes the cast throw InvalidCastException. Numbers 5, 6 and 7
		/// have no case because the insert, update and delete return no rows, so a call with them
		/// writes nothing.
		/// </summary>
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// The four item queries return the same twelve columns in the same order, so they
				// share one layout. Each nullable column gets an extra bool slot after its value:
				// CadIteValUnitario, column 7, goes to buf[6] and its null flag to buf[7], so
				// column 8 lands in buf[8]. Twelve columns plus four flags fill buf[0] to buf[15].
				case 0 :
				case 1 :
				case 3 :
				case 9 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					((String[]) buf[2])[0] = rslt.getVarchar(3);
					((String[]) buf[3])[0] = rslt.getVarchar(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((String[]) buf[5])[0] = rslt.getVarchar(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					((short[]) buf[8])[0] = rslt.getShort(8);
					((bool[]) buf[9])[0] = rslt.getBool(9);
					((bool[]) buf[10])[0] = rslt.wasNull(9);
					((bool[]) buf[11])[0] = rslt.getBool(10);
					((bool[]) buf[12])[0] = rslt.wasNull(10);
					((String[]) buf[13])[0] = rslt.getVarchar(11);
					((bool[]) buf[14])[0] = rslt.wasNull(11);
					((String[]) buf[15])[0] = rslt.getVarchar(12);
					return;
				// Lookups on TNUC007RUT read only EmpRuc itself, so a fetched row just tells the
				// caller that the company is present.
				case 2 :
				case 10 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					return;
				// Key-only lookup BC000V6: a fetched row means an item with this EmpRuc and
				// CadIteCodigo is already stored.
				case 4 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// BC000V10 selects TOP 1, so at most one TNUC019GTIN row comes back; the caller
				// gets only its three key columns, or no row at all.
				case 8 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

	}

}
