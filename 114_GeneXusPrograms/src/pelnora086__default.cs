/*
 * Defines three read-only SQL cursors and how their parameters and columns are bound for a
 * procedure that reads a user's company links, a single user row and every GALRORIO row.
 * getCursors builds the definitions on first use into a static array shared by all instances and
 * wraps each one in a ForEachCursor. The data store provider picks a cursor by index, calls
 * setParameters before running it, then calls getResults once per fetched row. getResults copies
 * columns into the one-element arrays in buf, whose order must match the SELECT list.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using System.Data;
namespace GeneXus.Programs {
	public class pelnora086__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built only while def is null, so later instances reuse the same definitions.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H00AC2", "SELECT T1.[UsrCodigo], T3.[UsrNome], T3.[UsrWebCodigo], T1.[EmpCodigo], T2.[EmpNomComercial] FROM (([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) INNER JOIN [TNUC002] T3 WITH (NOLOCK) ON T3.[UsrCodigo] = T1.[UsrCodigo]) WHERE T1.[UsrCodigo] = @UsrCodigo ORDER BY T1.[UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@UsrCodigo", SqlDbType.Decimal, 10, 0}} , 11, GeneXus.Data.GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H00AC3", "SELECT [UsrNome], [UsrWebCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @UsrCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@UsrCodigo", SqlDbType.Decimal, 10, 0}} , 1, GeneXus.Data.GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H00AC4", "SELECT [ParCodigo], [ParWebTipo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{} , 100, GeneXus.Data.GxCacheFrequency.OFF,false,false )
			 	};
			}
		}

		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1–5 fill buf slots 0, 1, 2, 4 and 5. Slot 3 records whether column 3
					// (UsrWebCodigo) was NULL, so a NULL code can be told apart from a stored 0.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((long[]) buf[4])[0] = rslt.getLong(4);
						((string[]) buf[5])[0] = rslt.getVarchar(5);
						return;
					// As in cursor 0, slot 2 holds the NULL flag for UsrWebCodigo in column 2.
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
					// Reads every GALRORIO row in ParCodigo order; this cursor takes no parameters,
					// so setParameters has no case for it.
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
			}
		}

		public void setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// parms[0] must be a boxed long, because unboxing a boxed int to long
						// throws InvalidCastException.
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
			}
		}

	}

}
