/*
 * Defines the SQL cursors for one procedure and copies their rows into caller buffers. Read
 * cursors load TNUC007Produtos rows for one EmpCodigo, some joined with TGEEMP, and read GALRORIO
 * rows. Update cursors write ParBMSDtaHraErro and the licence columns. getCursors builds the
 * shared definitions, then wraps each one as a read or update cursor. The caller runs a cursor by
 * its index, and getResults copies the current row of a read cursor into typed one-element arrays.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{

	public class plic004__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so def is filled before it is indexed. Each call returns
		/// new cursor wrappers around the same shared CursorDef objects.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Indexes 3, 4 and 6 are updates and return no rows. The other indexes are read
			// cursors.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new ForEachCursor(def[5])
				,new UpdateCursor(def[6])
				,new ForEachCursor(def[7])
			};
		}

		/// <summary>
		/// Null until the first cursorDefinitions call. Each position is the cursor number that
		/// getResults switches on.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Cursor definitions are static and built once, then shared by all instances.
			if ( def == null )
			{
				// Used by cursor 0, which reads every product row for one EmpCodigo together with
				// the TGEEMP columns, ordered by ProCodigo.
				Object[] prmP00422;
				prmP00422 = new Object[] {
				new ParDef("AV36EmpCodigo",GXType.Int64,10,0)
				};
				// Used by cursor 1, which has the same filter as cursor 0 but reads only
				// ProCodigo, EmpCodigo and EmpStatusLicenca.
				Object[] prmP00423;
				prmP00423 = new Object[] {
				new ParDef("AV36EmpCodigo",GXType.Int64,10,0)
				};
				// Cursor 2 reads all GALRORIO rows in ParCodigo order, so it takes no parameters.
				Object[] prmP00424;
				prmP00424 = new Object[] {
				};
				// ParBMSDtaHraErro is marked Nullable so cursor 3 can store a null time. ParCodigo
				// picks the single GALRORIO row to change.
				Object[] prmP00425;
				prmP00425 = new Object[] {
				new ParDef("ParBMSDtaHraErro",GXType.DateTime,16,5){Nullable=true} ,
				new ParDef("ParCodigo",GXType.Int64,10,0)
				};
				// Cursor 4 has no WHERE clause and sets ParBMSDtaHraErro to NULL on every GALRORIO
				// row.
				Object[] prmP00427;
				prmP00427 = new Object[] {
				};
				// Used by cursor 5. It has the same filter as cursor 0, but from TGEEMP it reads
				// only EmpDatSolLicenca.
				Object[] prmP00428;
				prmP00428 = new Object[] {
				new ParDef("AV36EmpCodigo",GXType.Int64,10,0)
				};
				Object[] prmP00429;
				// Parameter sizes match the columns: a 10-character licence, a 1-digit environment
				// and a 1-character status. Longer values do not fit these columns.
				prmP00429 = new Object[] {
				new ParDef("EmpLic",GXType.NChar,10,0) ,
				new ParDef("EmpAmbiente",GXType.Int16,1,0) ,
				new ParDef("EmpDadRelevantes",GXType.LongVarChar,1048276,0) ,
				new ParDef("EmpStatusLicenca",GXType.NChar,1,0) ,
				new ParDef("EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("ProCodigo",GXType.Int64,10,0)
				};
				// Cursor 7 runs the same GALRORIO query as cursor 2.
				Object[] prmP004211;
				prmP004211 = new Object[] {
				};
				// The order of these definitions must match the indexes passed to
				// pr_default.execute (0 to 7) and the result buffers given in initialize.
				def= new CursorDef[] {
					new CursorDef("P00422", "SELECT T1.EmpCodigo, T1.EmpLic, T2.EmpChvCript, T2.EmpRuc, T2.EmpNomComercial, T1.EmpAmbiente, T1.EmpDadRelevantes, T1.EmpStatusLicenca, T1.ProCodigo FROM TNUC007Produtos T1 INNER JOIN TGEEMP T2 ON T2.EmpCodigo = T1.EmpCodigo WHERE T1.EmpCodigo = :AV36EmpCodigo ORDER BY T1.EmpCodigo, T1.ProCodigo ", true, GxErrorMask.GX_NOMASK, false, this,prmP00422,100, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00423", "SELECT ProCodigo, EmpCodigo, EmpStatusLicenca FROM TNUC007Produtos WHERE EmpCodigo = :AV36EmpCodigo ORDER BY EmpCodigo, ProCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP00423,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("P00424", "SELECT ParExpLimite, ParProxy, ParBMSDtaHraErro, ParCodigo FROM GALRORIO ORDER BY ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP00424,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00425", "UPDATE GALRORIO SET ParBMSDtaHraErro=:ParBMSDtaHraErro  WHERE ParCodigo = :ParCodigo", GxErrorMask.GX_NOMASK,prmP00425)
					,new CursorDef("P00427", "UPDATE GALRORIO SET ParBMSDtaHraErro=NULL", GxErrorMask.GX_NOMASK,prmP00427)
					,new CursorDef("P00428", "SELECT T1.EmpCodigo, T1.EmpLic, T1.EmpAmbiente, T1.EmpDadRelevantes, T2.EmpDatSolLicenca, T1.EmpStatusLicenca, T1.ProCodigo FROM (TNUC007Produtos T1 INNER JOIN TGEEMP T2 ON T2.EmpCodigo = T1.EmpCodigo) WHERE T1.EmpCodigo = :AV36EmpCodigo ORDER BY T1.EmpCodigo, T1.ProCodigo ", true, GxErrorMask.GX_NOMASK, false, this,prmP00428,100, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00429", "UPDATE TNUC007Produtos SET EmpLic=:EmpLic, EmpAmbiente=:EmpAmbiente, EmpDadRelevantes=:EmpDadRelevantes, EmpStatusLicenca=:EmpStatusLicenca  WHERE EmpCodigo = :EmpCodigo AND ProCodigo = :ProCodigo", GxErrorMask.GX_NOMASK,prmP00429)
					,new CursorDef("P004211", "SELECT ParExpLimite, ParProxy, ParBMSDtaHraErro, ParCodigo FROM GALRORIO ORDER BY ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP004211,100, GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Writes into element 0 of each buffer array, so the caller sees the values through the
		/// arrays it passed in. Update cursors and any other index match no case and leave buf
		/// unchanged.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Each case fills the buffers for one read cursor. Columns are numbered from 1, and
			// the null flag is read right after its column.
			switch ( cursor )
			{
				// The string reads use fixed widths of 10, 100, 12, 40 and 1. EmpDadRelevantes is
				// read as a varchar with no length.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 100);
					((string[]) buf[3])[0] = rslt.getString(4, 12);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((string[]) buf[6])[0] = rslt.getVarchar(7);
					((string[]) buf[7])[0] = rslt.getString(8, 1);
					((long[]) buf[8])[0] = rslt.getLong(9);
					break;
				// Reads only the key pair and the one-character status, in that order.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					break;
				// Four columns fill six slots: ParExpLimite and ParBMSDtaHraErro each get a null
				// flag (buf[1] and buf[4]). As a result, ParCodigo lands in buf[5].
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 100);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					break;
				// EmpDatSolLicenca is read as a date, and its null flag goes in buf[5]. This moves
				// EmpStatusLicenca and ProCodigo to buf[6] and buf[7].
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getString(6, 1);
					((long[]) buf[7])[0] = rslt.getLong(7);
					break;
				// Matches case 2 exactly because cursor 7 selects the same columns, so callers of
				// either cursor can use the same buffer layout.
				case 7 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 100);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					break;
			}
		}

	}
}
