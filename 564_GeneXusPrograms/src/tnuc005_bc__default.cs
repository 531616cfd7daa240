/*
 * Supplies the data layer with the eleven SQL statements that read, check, insert, update and
 * delete TNUC005 rows, and copies fetched columns back into the caller's buffers. getCursors
 * builds the shared statement table on first use and wraps each entry in a cursor. That cursor's
 * position is the number the caller later passes to setParameters and getResults. The order of
 * def, of the getCursors array and of the getResults cases must therefore stay aligned.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the business component tnuc005_bc (339_GeneXusPrograms/src/tnuc005_bc.cs): the profiles table TNUC005,
	/// keyed by EmpRuc and PerCodigo; the company (TNUC007RUT) must exist, and a profile that still has
	/// accesses (TNUC006) is not deleted.
	/// </summary>
	public class tnuc005_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it. cursorDefinitions builds it once and afterwards it
		/// is only read; entry i backs cursor number i.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a new cursor array on each call, but every array points at the same CursorDef
		/// objects. Select statements get a ForEachCursor; the INSERT, UPDATE and DELETE at
		/// positions 5 to 7 get an UpdateCursor.
		/// </summary>
		public virtual ICursor[] getCursors( )
		{
			// Must run before the array below is built, since def is still null on the first call
			// and indexing it would throw.
			cursorDefinitions();
			return new Cursor[]{ new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4]), new UpdateCursor(def[5]), new UpdateCursor(def[6]), new UpdateCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9]), new ForEachCursor(def[10]) };
		}
		private void cursorDefinitions( )
		{
			// Skips rebuilding once def is set, so later calls reuse the first set of definitions.
			if ( def == null )
			{
				// Each parameter list follows the order in which its placeholders appear in the
				// matching statement; the ParDef arguments give name, type, length and decimals.
				Object[] prmBC00052;
				 prmBC00052 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@PerCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC00053;
				 prmBC00053 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@PerCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC00054;
				 prmBC00054 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				Object[] prmBC00055;
				 prmBC00055 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@PerCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC00056;
				 prmBC00056 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@PerCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC00057;
				 // Insert list in the order of the INSERT column list: key PerCodigo first, the
				 // three data columns, then EmpRuc last; only PerChaveSocio is marked Nullable.
				 prmBC00057 = new Object[] {
				new ParDef("@PerCodigo",GXType.Int64,10,0) ,
				new ParDef("@PerNome",GXType.NVarChar,40,0) ,
				new ParDef("@PerWebSincronizar",GXType.Int16,4,0) ,
				new ParDef("@PerChaveSocio",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// The update list puts the three data columns first and the key pair last,
				// matching the SET clause followed by the WHERE clause; the key itself is never
				// rewritten.
				Object[] prmBC00058;
				 prmBC00058 = new Object[] {
				new ParDef("@PerNome",GXType.NVarChar,40,0) ,
				new ParDef("@PerWebSincronizar",GXType.Int16,4,0) ,
				new ParDef("@PerChaveSocio",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@PerCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC00059;
				 prmBC00059 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@PerCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000510;
				 prmBC000510 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@PerCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000511;
				 prmBC000511 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@PerCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000512;
				 prmBC000512 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Index 0 reads the row with UPDLOCK and index 1 reads the same row without locks.
				// Indexes 2 and 10 check EmpRuc in TNUC007RUT. Indexes 3 and 9 are identical
				// ordered full-row reads with a fetch figure of 100, and index 4 returns only the
				// key. Indexes 5 to 7 write. Index 8 returns at most one TNUC006 row for the key,
				// since TOP 1 stops after the first match.
				def= new CursorDef[] {
					new CursorDef("BC00052", "SELECT [PerCodigo], [PerNome], [PerWebSincronizar], [PerChaveSocio], [EmpRuc] FROM [TNUC005] WITH (UPDLOCK) WHERE [EmpRuc] = @EmpRuc AND [PerCodigo] = @PerCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00052,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00053", "SELECT [PerCodigo], [PerNome], [PerWebSincronizar], [PerChaveSocio], [EmpRuc] FROM [TNUC005] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [PerCodigo] = @PerCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00053,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00054", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00054,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00055", "SELECT TM1.[PerCodigo], TM1.[PerNome], TM1.[PerWebSincronizar], TM1.[PerChaveSocio], TM1.[EmpRuc] FROM [TNUC005] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc AND TM1.[PerCodigo] = @PerCodigo ORDER BY TM1.[EmpRuc], TM1.[PerCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00055,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00056", "SELECT [EmpRuc], [PerCodigo] FROM [TNUC005] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [PerCodigo] = @PerCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00056,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00057", "INSERT INTO [TNUC005]([PerCodigo], [PerNome], [PerWebSincronizar], [PerChaveSocio], [EmpRuc]) VALUES(@PerCodigo, @PerNome, @PerWebSincronizar, @PerChaveSocio, @EmpRuc)", GxErrorMask.GX_NOMASK,prmBC00057)
					,new CursorDef("BC00058", "UPDATE [TNUC005] SET [PerNome]=@PerNome, [PerWebSincronizar]=@PerWebSincronizar, [PerChaveSocio]=@PerChaveSocio  WHERE [EmpRuc] = @EmpRuc AND [PerCodigo] = @PerCodigo", GxErrorMask.GX_NOMASK,prmBC00058)
					,new CursorDef("BC00059", "DELETE FROM [TNUC005]  WHERE [EmpRuc] = @EmpRuc AND [PerCodigo] = @PerCodigo", GxErrorMask.GX_NOMASK,prmBC00059)
					,new CursorDef("BC000510", "SELECT TOP 1 [EmpRuc], [SisObjNome], [PerCodigo] FROM [TNUC006] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [PerCodigo] = @PerCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000510,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000511", "SELECT TM1.[PerCodigo], TM1.[PerNome], TM1.[PerWebSincronizar], TM1.[PerChaveSocio], TM1.[EmpRuc] FROM [TNUC005] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc AND TM1.[PerCodigo] = @PerCodigo ORDER BY TM1.[EmpRuc], TM1.[PerCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000511,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000512", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000512,1,GxCacheFrequency.OFF,true,false )
				};
			}
		}
		/// <summary>
		/// Explicit interface member: the call inside binds to the setParameters this class
		/// inherits, because an explicit implementation cannot be reached by its simple name.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
		{
			setParameters( cursor, stmt, buf );
		}
		/// <summary>
		/// Copies the current row of a select cursor into slot 0 of each typed array in buf, in
		/// column order. A cast throws InvalidCastException if the caller's array type at a
		/// position differs. Cursors 5 to 7 return no rows and have no case.
		/// </summary>
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// Cursors 0, 1, 3 and 9 select the same five columns in the same order, so one
				// mapping serves all four. buf[4] holds the null flag of PerChaveSocio, column 4,
				// so EmpRuc at column 5 lands in buf[5].
				case 0 :
				case 1 :
				case 3 :
				case 9 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 12);
					return;
				// Cursors 2 and 10 return only EmpRuc, read as a 12-character fixed string to
				// match its NChar(12) parameter.
				case 2 :
				case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					return;
				// Cursor 4 returns just the key pair, so what it yields is whether that key
				// already exists.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// Cursor 8 reads at most one TNUC006 row; its three columns fill buf[0] to buf[2]
				// with no null flags.
				case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

	}

}
