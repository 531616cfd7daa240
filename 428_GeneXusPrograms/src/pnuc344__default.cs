/*
 * Supplies the SQL text and row-reading logic for the six cursors that pnuc344 opens through its
 * pr_default provider. getCursors wraps each definition in a ForEachCursor, in the same order as
 * the cursor indices pnuc344 passes to execute. When a row is fetched, getResults copies its
 * columns into the one-element arrays that pnuc344.initialize registered for that cursor. The
 * buffer order and column order must stay aligned across both classes.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc344__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the static definitions on first use, then returns one cursor per definition,
		/// indexed 0 to 5.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The first four cursors match on the first 10 characters of EmpRuc against the
				 // parameter, and P00VY4 and P00VY5 also require EmpAmbiente 2 and 3 respectively.
				 // The last two select by EmpCodigo. Every cursor except P00VY6 caps its result at
				 // 1000000 rows.
				 def = new CursorDef[] {
					 new CursorDef("P00VY2", "SELECT EmpCodigo, EmpAmbiente, ProCodigo, EmpRuc FROM Empresa WHERE substr(EmpRuc, 1, 10) = substr(:AV8EmpRuc, 1, 10) ORDER BY EmpRuc DESC, ProCodigo DESC LIMIT 1000000l ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P00VY3", "SELECT ProCodigo, EmpRuc, EmpCodigo, EmpStatusLicenca FROM Empresa WHERE substr(EmpRuc, 1, 10) = substr(:AV8EmpRuc, 1, 10) ORDER BY EmpRuc DESC, ProCodigo DESC LIMIT 1000000l ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P00VY4", "SELECT EmpCodigo, EmpStatusLicenca, EmpAmbiente, EmpRuc, ProCodigo FROM Empresa WHERE (substr(EmpRuc, 1, 10) = substr(:AV8EmpRuc, 1, 10)) AND (EmpAmbiente = 2) ORDER BY EmpRuc DESC, ProCodigo DESC LIMIT 1000000l ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P00VY5", "SELECT EmpCodigo, EmpStatusLicenca, EmpAmbiente, EmpRuc, ProCodigo FROM Empresa WHERE (substr(EmpRuc, 1, 10) = substr(:AV8EmpRuc, 1, 10)) AND (EmpAmbiente = 3) ORDER BY EmpRuc DESC, ProCodigo DESC LIMIT 1000000l ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P00VY6", "SELECT EmpCodigo, EmpNomComercial FROM Empresa WHERE EmpCodigo = :AV10SDTRegistroEmpresa_Sucursales_Empcodigo ORDER BY EmpCodigo DESC ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P00VY7", "SELECT ProCodigo, EmpCodigo, EmpChvCript FROM Empresa WHERE EmpCodigo = :AV10SDTRegistroEmpresa_Sucursales_Empcodigo ORDER BY EmpCodigo DESC LIMIT 1000000l ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
				};
			 }
		}

		/// <summary>
		/// Columns are read by 1-based position, and strings are read with the fixed lengths 10, 1,
		/// 40 and 32 given per column. Each buf index must match the array order in the provider
		/// set up by pnuc344.initialize, or values would land in the wrong fields.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 10);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						return;
					// Cursors 2 and 3 have the same column list and differ only in their
					// EmpAmbiente filter, so they are read identically.
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 10);
						((long[]) buf[4])[0] = rslt.getLong(5);
						return;
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 10);
						((long[]) buf[4])[0] = rslt.getLong(5);
						return;
					case 4 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						return;
					case 5 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 32);
						return;
			}
		}

	}

}
