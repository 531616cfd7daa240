/*
 * Defines two one-row reads keyed by parameters that setParameters binds: cursor 0 by company
 * code, and cursor 1 by company code, document type, series and number. Parameters are described
 * inline with ADO.NET SqlDbType entries. getResults copies the columns of whichever cursor ran
 * into the caller's buffers, with a null flag for the print format.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursors of pnuc117 (470_GeneXusPrograms/src/pnuc117.cs), which no part holds: cursor 0 reads
	/// the company's web synchronization flags (TNUC007), cursor 1 the print format of one document
	/// (TCFE001). Each reads the first matching row only.
	/// </summary>
	public class pnuc117__default : DataStoreHelperBase, IDataStoreHelper {
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0]), new ForEachCursor(def[1]) };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// In each SQL, the parameter markers appear in the same order as the entries of
				// its inline parameter array and as the positions bound in setParameters.
				def = new CursorDef[] {
					new CursorDef("P00EM2", "SELECT TOP 1 [EmpCodigo], [EmpWebSncTicket], [EmpWebSncFactura], [EmpWebSncRemito], [EmpWebSncResguardo], [EmpWebSncBoleta] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0} },1, 0,true,true )
					,new CursorDef("P00EM3", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEImpFormato] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [CFEtipo] = @AV9CFETipo and [CFESerie] = @AV16CFESerie and [CFENumero] = @AV17CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0} ,new Object[] {"@AV9CFETipo",SqlDbType.SmallInt,3,0} ,new Object[] {"@AV16CFESerie",SqlDbType.VarChar,2,0} ,new Object[] {"@AV17CFENumero",SqlDbType.Int,7,0} },1, 0,true,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((bool[]) buf[3])[0] = rslt.getBool(4);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((bool[]) buf[5])[0] = rslt.getBool(6);
					return;
				// Column order is number, series, type, company, print format, and buf[5] records
				// whether the print format column was null.
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
			}
		}

		/// <summary>
		/// Binds by position. Cursor 0 needs only the company code; cursor 1 needs company, type,
		/// series and number, in that order.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Each cast unboxes, so parms[0] must hold a boxed long; a boxed int there
					// would throw InvalidCastException.
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					return;
			}
		}

	}

}
