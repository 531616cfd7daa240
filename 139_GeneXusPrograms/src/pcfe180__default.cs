/*
 * Supplies the SQL for three database commands and maps their results: two single-row lookups of a
 * company's product rows by its 12-character RUC, and one insert of a received CFE file record
 * into TNUC040. getCursors first fills the shared static definition array, then wraps the two
 * queries as for-each cursors and the insert as an update cursor, in that index order. getResults
 * copies a fetched row's columns into caller-supplied one-element arrays, chosen by cursor index.
 * Parameter binding is handed to the base helper.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pcfe180__default : DataStoreHelperBase , IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed, because the array stays null until this first call
			// builds it.
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2]) };
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance; positions 0, 1
		/// and 2 match the cursor numbers that getResults switches on.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01JV2;
				 prmP01JV2 = new Object[] {
				new ParDef("@AV19EmpRuc",GXType.NChar,12,0)
				};
				 Object[] prmP01JV3;
				 prmP01JV3 = new Object[] {
				new ParDef("@AV19EmpRuc",GXType.NChar,12,0)
				};
				 Object[] prmP01JV4;
				 prmP01JV4 = new Object[] {
				new ParDef("@CFEPop3RecSeq",GXType.Int64,18,0) ,
				new ParDef("@CFEPop3XMLBase64",GXType.VarChar,999999999,0){Nullable=true} ,
				new ParDef("@CFEPop3RUC",GXType.NChar,12,0){Nullable=true} ,
				new ParDef("@CFEPop3Ambiente",GXType.Char,1,0){Nullable=true} ,
				new ParDef("@CFEPop3Nomearquivo",GXType.VarChar,600,0){Nullable=true} ,
				new ParDef("@CFEPop3Extensao",GXType.VarChar,4,0){Nullable=true} ,
				new ParDef("@CFEPop3FleEmail",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CFEPop3FleEmitente",GXType.VarChar,120,0){Nullable=true} ,
				new ParDef("@CFEPop3Processado",GXType.Int32,4,0)
				};
				 // P01JV2 returns a row only when its license status is neither empty nor null and
				 // its environment is 3, while P01JV3 drops those filters. Both read with NOLOCK
				 // and order by EmpCodigo, then ProCodigo, so TOP 1 gives the lowest pair.
				 def = new CursorDef[] {
					 new CursorDef("P01JV2", "SELECT TOP 1 T1.[EmpCodigo], T1.[EmpStatusLicenca], T1.[EmpAmbiente], T2.[EmpRuc], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (Not (T1.[EmpStatusLicenca] = '') and Not T1.[EmpStatusLicenca] IS NULL) AND (T2.[EmpRuc] = @AV19EmpRuc) AND (T1.[EmpAmbiente] = 3) ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKCURSORDEF, false, this,prmP01JV2,1,GxCacheFrequency.OFF,false,true ),
					 new CursorDef("P01JV3", "SELECT TOP 1 T1.[EmpCodigo], T2.[EmpRuc], T1.[EmpAmbiente], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T2.[EmpRuc] = @AV19EmpRuc ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKCURSORDEF, false, this,prmP01JV3,1,GxCacheFrequency.OFF,false,true ),
					 new CursorDef("P01JV4", "INSERT INTO [TNUC040]([CFEPop3RecSeq], [CFEPop3XMLBase64], [CFEPop3RUC], [CFEPop3Ambiente], [CFEPop3Nomearquivo], [CFEPop3Extensao], [CFEPop3FleEmail], [CFEPop3FleEmitente], [CFEPop3Processado]) VALUES(@CFEPop3RecSeq, @CFEPop3XMLBase64, @CFEPop3RUC, @CFEPop3Ambiente, @CFEPop3Nomearquivo, @CFEPop3Extensao, @CFEPop3FleEmail, @CFEPop3FleEmitente, @CFEPop3Processado)", GxErrorMask.GX_NOMASK,prmP01JV4)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Cursor 2 is the insert and yields no row, so it has no case here and buf is left
			// unchanged.
			switch ( cursor )
			{
					// Slots follow the P01JV2 select list: EmpCodigo, license status, environment,
					// RUC read as 12 characters, then ProCodigo.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 12);
					((long[]) buf[4])[0] = rslt.getLong(5);
					break;
					// P01JV3 selects no license column, so the RUC moves to slot 1 and ProCodigo
					// to slot 3.
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] buf )
		{
			base.setParameters( cursor ,
                         stmt ,
                         buf );
		}

}

}
