/*
 * Defines the SQL statements of one procedure and moves values between them and the data layer.
 * There is a company lookup in TEMP. For a document key (company, type, series, number) there are
 * locked reads and status updates on TCFE001 and TCBD001, and on the TNUC021 rows whose
 * FilTipoTarefa is 3. getCursors wraps the shared definitions, setParameters binds a statement's @
 * parameters before it runs, and getResults copies a fetched row into the caller's buffers. All
 * three agree by position: cursor i is def[i] and case i in both switches.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor definitions for pcfe054. Indexes 3, 6 and 9 are duplicate UPDATE statements that
	/// pcfe054 never executes.
	/// </summary>
	public class pcfe054__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds new cursor wrappers on every call but reuses the shared definitions. A SELECT
		/// becomes a ForEachCursor and an UPDATE an UpdateCursor, and its position in the array is
		/// the cursor number used in the two switches.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed; on a first call def is still null.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[ 0])
				,new ForEachCursor(def[ 1])
				,new UpdateCursor(def[ 2])
				,new UpdateCursor(def[ 3])
				,new ForEachCursor(def[ 4])
				,new UpdateCursor(def[ 5])
				,new UpdateCursor(def[ 6])
				,new ForEachCursor(def[ 7])
				,new UpdateCursor(def[ 8])
				,new UpdateCursor(def[ 9])
			};
		}

		/// <summary>
		/// Static, so every instance and thread reads the same array once it has been built.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are built once and cached in a static field that all instances
			// share.
			if ( def == null )
			 {
				// The SELECTs on TCFE001, TCBD001 and TNUC021 take UPDLOCK, which under SQL Server
				// keeps the row locked until the transaction ends, so the UPDATE that follows
				// works on the row just read. The TEMP read uses NOLOCK and takes no shared lock.
				// The TNUC021 updates match only on EmpCodigo and FilSequencial.
				def= new CursorDef[] {
					new CursorDef("P004A2", "SELECT EmpCodigo, EmpRuc FROM TEMP WITH (NOLOCK) WHERE EmpCodigo = @AV8EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,100,0,true )
					,new CursorDef("P004A3", "SELECT CFEtipo, CFESerie, CFENumero, EmpCodigo, CFEStatusAcuse FROM TCFE001 WITH (UPDLOCK) WHERE (EmpCodigo = @AV8EmpCodigo) AND (CFEtipo = @AV24CFETipo) AND (CFESerie = @AV23CFESerie) AND (CFENumero = @AV25CFENumero) ORDER BY EmpCodigo, CFEtipo, CFESerie, CFENumero ",true, GxErrorMask.GX_NOMASK, false, this,1,0,true )
					,new CursorDef("P004A4", "UPDATE TCFE001 SET CFEStatusAcuse=@CFEStatusAcuse  WHERE EmpCodigo = @EmpCodigo AND CFEtipo = @CFEtipo AND CFESerie = @CFESerie AND CFENumero = @CFENumero", GxErrorMask.GX_NOMASK,GxDataRecord.MY_ROW + GxCacheFrequency.OFF )
					,new CursorDef("P004A5", "UPDATE TCFE001 SET CFEStatusAcuse=@CFEStatusAcuse  WHERE EmpCodigo = @EmpCodigo AND CFEtipo = @CFEtipo AND CFESerie = @CFESerie AND CFENumero = @CFENumero", GxErrorMask.GX_NOMASK,GxDataRecord.MY_ROW + GxCacheFrequency.OFF )
					,new CursorDef("P004A6", "SELECT CBDCFEtipo, CBDCFESerie, CBDCFENumero, EmpCodigo, CBDCFEStatusAcuse FROM TCBD001 WITH (UPDLOCK) WHERE EmpCodigo = @AV8EmpCodigo and CBDCFEtipo = @AV24CFETipo and CBDCFESerie = @AV23CFESerie and CBDCFENumero = @AV25CFENumero ORDER BY EmpCodigo, CBDCFEtipo, CBDCFESerie, CBDCFENumero ",true, GxErrorMask.GX_NOMASK, false, this,1,0,true )
					,new CursorDef("P004A7", "UPDATE TCBD001 SET CBDCFEStatusAcuse=@CBDCFEStatusAcuse  WHERE EmpCodigo = @EmpCodigo AND CBDCFEtipo = @CBDCFEtipo AND CBDCFESerie = @CBDCFESerie AND CBDCFENumero = @CBDCFENumero", GxErrorMask.GX_NOMASK,GxDataRecord.MY_ROW + GxCacheFrequency.OFF )
					,new CursorDef("P004A8", "UPDATE TCBD001 SET CBDCFEStatusAcuse=@CBDCFEStatusAcuse  WHERE EmpCodigo = @EmpCodigo AND CBDCFEtipo = @CBDCFEtipo AND CBDCFESerie = @CBDCFESerie AND CBDCFENumero = @CBDCFENumero", GxErrorMask.GX_NOMASK,GxDataRecord.MY_ROW + GxCacheFrequency.OFF )
					,new CursorDef("P004A9", "SELECT FilTipoTarefa, CFEtipo, CFESerie, CFENumero, EmpCodigo, FilStatus, FilSequencial FROM TNUC021 WITH (UPDLOCK) WHERE (EmpCodigo = @AV8EmpCodigo) AND (CFEtipo = @AV24CFETipo) AND (CFESerie = @AV23CFESerie) AND (CFENumero = @AV25CFENumero) AND (FilTipoTarefa = 3) ORDER BY EmpCodigo, FilTipoTarefa DESC, FilStatus, FilSequencial ",true, GxErrorMask.GX_NOMASK, false, this,1,0,true )
					,new CursorDef("P004A10", "UPDATE TNUC021 SET FilStatus=@FilStatus  WHERE EmpCodigo = @EmpCodigo AND FilSequencial = @FilSequencial", GxErrorMask.GX_NOMASK,GxDataRecord.MY_ROW + GxCacheFrequency.OFF )
					,new CursorDef("P004A11", "UPDATE TNUC021 SET FilStatus=@FilStatus  WHERE EmpCodigo = @EmpCodigo AND FilSequencial = @FilSequencial", GxErrorMask.GX_NOMASK,GxDataRecord.MY_ROW + GxCacheFrequency.OFF )
				 };
			 }
		}

		/// <summary>
		/// Only the SELECT cursors 0, 1, 4 and 7 have cases; any other cursor number falls through
		/// and writes nothing. Each value goes into element 0 of a typed array in buf.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Buffer order must match the column order of each SELECT and the arrays
					// registered in initialize, or values end up in the wrong fields.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						return;
					// Column order is CFEtipo, CFESerie (read with length 4), CFENumero,
					// EmpCodigo, then CFEStatusAcuse.
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 4);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						return;
					// Right after the status value, a flag records whether CBDCFEStatusAcuse was
					// NULL, so buf holds 6 slots for 5 columns.
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						return;
					// CFEtipo, CFESerie and CFENumero are each followed by their own null flag,
					// giving 10 slots for 7 columns; for example, buf[2] true means CFEtipo was
					// NULL and buf[1] carries no real value.
					case 7 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((int[]) buf[5])[0] = rslt.getInt(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((long[]) buf[7])[0] = rslt.getLong(5);
						((string[]) buf[8])[0] = rslt.getString(6, 1);
						((long[]) buf[9])[0] = rslt.getLong(7);
						return;
			}
		}

		/// <summary>
		/// Parameters are bound by 1-based position, in the order the @ names appear in each
		/// statement's SQL.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					// The TEMP lookup filters on the company code alone.
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					// The three locking reads share one key shape: company (long), type (short),
					// series (string), number (int), matching @AV8, @AV24, @AV23 and @AV25 in that
					// order.
					case 1 :
					case 4 :
					case 7 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					// parms holds the new status, the company code, then a flag and value pair for
					// each of type, series and number: parms[2]/[3], parms[4]/[5], parms[6]/[7].
					// Only the value half of a pair is read when its flag is false.
					case 2 :
					case 3 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						// Nullable key parts are bound as SQL NULL when their null flag is set. A
						// WHERE clause comparing with = NULL then matches no row.
						if ( (bool)parms[2] )
						{
							stmt.setNull( 3 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(3, (short)parms[3]);
						}
						if ( (bool)parms[4] )
						{
							stmt.setNull( 4 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(4, (string)parms[5]);
						}
						if ( (bool)parms[6] )
						{
							stmt.setNull( 5 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(5, (int)parms[7]);
						}
						return;
					// Here only the new CBDCFEStatusAcuse may be NULL (flag parms[0], value
					// parms[1]); the four key parts go to positions 2–5 without null checks.
					case 5 :
					case 6 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(1, (short)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						stmt.SetParameter(3, (short)parms[3]);
						stmt.SetParameter(4, (string)parms[4]);
						stmt.SetParameter(5, (int)parms[5]);
						return;
					// Binds FilStatus as a string, then the company code and FilSequencial that
					// together pick the TNUC021 row.
					case 8 :
					case 9 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
			}
		}

	}

}
