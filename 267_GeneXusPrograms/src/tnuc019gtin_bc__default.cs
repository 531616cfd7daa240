/*
 * Defines the SQL statements for TNUC019GTIN rows and copies query results into caller buffers.
 * The rows are keyed by EmpRuc, CadIteCodigo and CadIteGtinSeq. cursorDefinitions builds ten
 * CursorDef entries once into a static array. getCursors wraps each entry at the same position, so
 * an index means the same statement in def, getCursors and getResults. Parameter binding is
 * forwarded to the base helper, and getResults handles only the statements that return rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class tnuc019gtin_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances. A null value means the definitions have not been built yet.
		/// </summary>
		private static CursorDef[] def;
		public virtual ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions 5, 6 and 7 are the INSERT, UPDATE and DELETE statements, so they are
			// UpdateCursor. The rest are SELECTs wrapped as ForEachCursor. Changing the order here
			// or in def would break the index match with getResults.
			return new Cursor[]{ 
				new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4])
				,new UpdateCursor(def[5]), new UpdateCursor(def[6]), new UpdateCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9])
			};
		}
		private void cursorDefinitions( )
		{
			// The array is built on the first call only. Later calls reuse the same static
			// definitions.
			if ( def == null )
			{
				// Each ParDef list gives the name, type and length of the placeholders in its
				// statement. EmpRuc is a fixed 12-character NChar, and both codes are Int64.
				Object[] prmBC00352;
				 prmBC00352 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0) ,
				new ParDef("@CadIteGtinSeq",GXType.Int64,10,0)
				} ;
				Object[] prmBC00353;
				 prmBC00353 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0) ,
				new ParDef("@CadIteGtinSeq",GXType.Int64,10,0)
				} ;
				// This list has only two keys because the matching statement reads the parent
				// table TNUC019, which has no sequence column.
				Object[] prmBC00354;
				 prmBC00354 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC00355;
				 prmBC00355 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0) ,
				new ParDef("@CadIteGtinSeq",GXType.Int64,10,0)
				} ;
				Object[] prmBC00356;
				 prmBC00356 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0) ,
				new ParDef("@CadIteGtinSeq",GXType.Int64,10,0)
				} ;
				// The order follows the INSERT column list, with the sequence first and EmpRuc and
				// CadIteCodigo last. The two text columns are nullable.
				Object[] prmBC00357;
				 prmBC00357 = new Object[] {
				new ParDef("@CadIteGtinSeq",GXType.Int64,10,0) ,
				new ParDef("@CadIteGtinTipo",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@CadIteGtinCod",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0)
				} ;
				// Only the two nullable text columns are set. The three key parameters come last
				// to match the WHERE clause.
				Object[] prmBC00358;
				 prmBC00358 = new Object[] {
				new ParDef("@CadIteGtinTipo",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@CadIteGtinCod",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0) ,
				new ParDef("@CadIteGtinSeq",GXType.Int64,10,0)
				} ;
				Object[] prmBC00359;
				 prmBC00359 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0) ,
				new ParDef("@CadIteGtinSeq",GXType.Int64,10,0)
				} ;
				Object[] prmBC003510;
				 prmBC003510 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0) ,
				new ParDef("@CadIteGtinSeq",GXType.Int64,10,0)
				} ;
				Object[] prmBC003511;
				 prmBC003511 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@CadIteCodigo",GXType.Int64,10,0)
				} ;
				// Entry 0 reads one full row by key under UPDLOCK, and entry 1 reads the same row
				// with NOLOCK. Entries 2 and 9 return EmpRuc from TNUC019 for the same EmpRuc and
				// CadIteCodigo. Entries 3 and 8 are identical keyed reads with ORDER BY and FAST
				// 100. Entry 4 returns only the three key columns. Entries 5 to 7 write one row by
				// key.
				def= new CursorDef[] {
					new CursorDef("BC00352", "SELECT [CadIteGtinSeq], [CadIteGtinTipo], [CadIteGtinCod], [EmpRuc], [CadIteCodigo] FROM [TNUC019GTIN] WITH (UPDLOCK) WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo AND [CadIteGtinSeq] = @CadIteGtinSeq ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00352,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00353", "SELECT [CadIteGtinSeq], [CadIteGtinTipo], [CadIteGtinCod], [EmpRuc], [CadIteCodigo] FROM [TNUC019GTIN] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo AND [CadIteGtinSeq] = @CadIteGtinSeq ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00353,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00354", "SELECT [EmpRuc] FROM [TNUC019] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00354,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00355", "SELECT TM1.[CadIteGtinSeq], TM1.[CadIteGtinTipo], TM1.[CadIteGtinCod], TM1.[EmpRuc], TM1.[CadIteCodigo] FROM [TNUC019GTIN] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc and TM1.[CadIteCodigo] = @CadIteCodigo and TM1.[CadIteGtinSeq] = @CadIteGtinSeq ORDER BY TM1.[EmpRuc], TM1.[CadIteCodigo], TM1.[CadIteGtinSeq]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00355,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00356", "SELECT [EmpRuc], [CadIteCodigo], [CadIteGtinSeq] FROM [TNUC019GTIN] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo AND [CadIteGtinSeq] = @CadIteGtinSeq  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00356,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00357", "INSERT INTO [TNUC019GTIN]([CadIteGtinSeq], [CadIteGtinTipo], [CadIteGtinCod], [EmpRuc], [CadIteCodigo]) VALUES(@CadIteGtinSeq, @CadIteGtinTipo, @CadIteGtinCod, @EmpRuc, @CadIteCodigo)", GxErrorMask.GX_NOMASK,prmBC00357)
					,new CursorDef("BC00358", "UPDATE [TNUC019GTIN] SET [CadIteGtinTipo]=@CadIteGtinTipo, [CadIteGtinCod]=@CadIteGtinCod  WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo AND [CadIteGtinSeq] = @CadIteGtinSeq", GxErrorMask.GX_NOMASK,prmBC00358)
					,new CursorDef("BC00359", "DELETE FROM [TNUC019GTIN]  WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo AND [CadIteGtinSeq] = @CadIteGtinSeq", GxErrorMask.GX_NOMASK,prmBC00359)
					,new CursorDef("BC003510", "SELECT TM1.[CadIteGtinSeq], TM1.[CadIteGtinTipo], TM1.[CadIteGtinCod], TM1.[EmpRuc], TM1.[CadIteCodigo] FROM [TNUC019GTIN] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc and TM1.[CadIteCodigo] = @CadIteCodigo and TM1.[CadIteGtinSeq] = @CadIteGtinSeq ORDER BY TM1.[EmpRuc], TM1.[CadIteCodigo], TM1.[CadIteGtinSeq]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003510,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC003511", "SELECT [EmpRuc] FROM [TNUC019] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [CadIteCodigo] = @CadIteCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003511,1,GxCacheFrequency.OFF,true,false )
				};
			}
		}
		/// <summary>
		/// The explicit interface member forwards to the setParameters inherited from
		/// DataStoreHelperBase.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
		{
			setParameters( cursor, stmt, buf );
		}
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			// Each buf slot is an array supplied by the caller, and element 0 receives one value.
			// Columns are read by their 1-based position in the SELECT list.
			switch ( cursor )
			{
				// Full-row layout shared by cursors 0, 1, 3 and 8. Seven buffers hold five
				// columns: the sequence, then each nullable text followed by its null flag, then
				// EmpRuc as 12 characters, then CadIteCodigo.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 12);
					((long[]) buf[6])[0] = rslt.getLong(5);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 12);
					((long[]) buf[6])[0] = rslt.getLong(5);
					return;
				// The parent-table read returns a single 12-character EmpRuc column.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					return;
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 12);
					((long[]) buf[6])[0] = rslt.getLong(5);
					return;
				// Key-only read: the buffers hold EmpRuc, CadIteCodigo and CadIteGtinSeq in the
				// SELECT order. This differs from the full-row layout, where the sequence comes
				// first.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 8 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 12);
					((long[]) buf[6])[0] = rslt.getLong(5);
					return;
				// Same single-column layout as cursor 2, since both run the same parent-table
				// SELECT.
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					// There are no cases for 5, 6 or 7 because the write statements return no
					// columns. Any other index also leaves buf untouched.
					return;
			}
		}

	}

}
