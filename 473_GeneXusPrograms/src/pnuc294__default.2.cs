/*
 * Describes seven read-only queries over companies, their tariff rows and two report tables, and
 * copies each fetched row into the caller's buffers. getCursors builds the definitions on first
 * use and wraps each one in a ForEachCursor whose position is the cursor number. getResults then
 * switches on that number and fills buf slot by slot. Each SELECT's column order, the buffer types
 * and the placeholder order in the SQL are tied together, so changing one means changing all
 * three.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Defines and reads the seven cursors used by pnuc294.
	/// </summary>
	public class pnuc294__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a new cursor array on every call, but all the cursors share the same static
		/// definitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Cursor positions 0 to 6 are the numbers passed to pr_default.execute, readNext and
			// close.
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Cursors 0 and 3 return only tariff rows whose status is 'A' in either case, because the
		/// status is compared through Upper, and cursor 3 adds a RUC filter to cursor 0's query.
		/// Cursors 1 and 2 look a company up by RUC or by code, and cursor 4 by code and
		/// environment. Cursors 5 and 6 filter the two report tables by emitter RUC and signature
		/// date, on or after the date for 5 and equal to it for 6.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Built once and shared by every instance through a static field.
			if ( def == null )
			   def = new CursorDef[] {
					 new CursorDef("P00SB2", "SELECT T1.EmpRuc, T1.EmpTarStatus, T1.EmpTarTipo, T2.EmpStatus FROM (EmpTar T1 INNER JOIN Empresa T2 ON T2.EmpRuc = T1.EmpRuc) WHERE (T1.EmpTarTipo = ? and ((Upper( T1.EmpTarStatus)='A')) and ((T2.EmpStatus = ?))) AND (T2.EmpStatus = ?) ORDER BY T1.EmpTarTipo, T1.EmpRuc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new bool[] {false,false,false} )
					,new CursorDef("P00SB3", "SELECT EmpRuc, EmpCodigo FROM Empresa WHERE EmpRuc = ? ORDER BY EmpRuc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new bool[] {false,false} )
					,new CursorDef("P00SB4", "SELECT EmpRuc, EmpCodigo FROM Empresa WHERE EmpCodigo = ? ORDER BY EmpCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new bool[] {false,false} )
					,new CursorDef("P00SB5", "SELECT T1.EmpRuc, T1.EmpTarStatus, T1.EmpTarTipo, T2.EmpStatus FROM (EmpTar T1 INNER JOIN Empresa T2 ON T2.EmpRuc = T1.EmpRuc) WHERE (T1.EmpRuc = ? and T1.EmpTarTipo = ? and ((Upper( T1.EmpTarStatus)='A')) and ((T2.EmpStatus = ?))) AND (T2.EmpStatus = ?) ORDER BY T1.EmpRuc, T1.EmpTarTipo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new bool[] {false,false,false,false} )
					,new CursorDef("P00SB6", "SELECT EmpAmbiente, EmpCodigo, EmpRuc, ProCodigo FROM Empresa WHERE EmpCodigo = ? and EmpAmbiente = ? ORDER BY ProCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new bool[] {false,true,false,true} )
					,new CursorDef("P00SB7", "SELECT OmiRptDtaAssinatura, OmiRptRucEmi FROM ObsoleteMisRptDes WHERE OmiRptRucEmi = ? and OmiRptDtaAssinatura >= ? ORDER BY OmiRptRucEmi, OmiRptRepCodigo, OmiRptPgmCodigo, OmiRptSeq, OmiRptTipo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new bool[] {false,false} )
					,new CursorDef("P00SB8", "SELECT RptStatus, RptDtaAssinatura, RptRucEmi, RptSeq, RptRepCodigo FROM Reportes WHERE RptRucEmi = ? and RptDtaAssinatura = ? and RptStatus = ? ORDER BY RptRucEmi, RptDtaAssinatura, RptStatus ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new bool[] {false,false,false} )
				 };
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Buffer order must match both the SELECT column order and the arrays registered in
			// initialize; the string widths are the fixed column lengths read.
			switch ( cursor )
			{
						// Cursors 0 and 3 select the same four columns, so they fill the buffers
						// the same way.
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 15);
							((string[]) buf[1])[0] = rslt.getString(2, 1);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((short[]) buf[3])[0] = rslt.getShort(4);
							return;
						case 1 :
							((string[]) buf[0])[0] = rslt.getString(1, 15);
							((long[]) buf[1])[0] = rslt.getLong(2);
							return;
						case 2 :
							((string[]) buf[0])[0] = rslt.getString(1, 15);
							((long[]) buf[1])[0] = rslt.getLong(2);
							return;
						case 3 :
							((string[]) buf[0])[0] = rslt.getString(1, 15);
							((string[]) buf[1])[0] = rslt.getString(2, 1);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((short[]) buf[3])[0] = rslt.getShort(4);
							return;
						// Cursor 4 reads EmpAmbiente first, even though it is also filtered on, to
						// follow its SELECT order.
						case 4 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((string[]) buf[2])[0] = rslt.getString(3, 15);
							((long[]) buf[3])[0] = rslt.getLong(4);
							return;
						case 5 :
							((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
							((string[]) buf[1])[0] = rslt.getString(2, 15);
							return;
						// buf[5] receives the null flag taken right after the fifth column,
						// RptRepCodigo, is read.
						case 6 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
							((string[]) buf[2])[0] = rslt.getString(3, 15);
							((int[]) buf[3])[0] = rslt.getInt(4);
							((long[]) buf[4])[0] = rslt.getLong(5);
							((bool[]) buf[5])[0] = rslt.wasNull();
							return;
			}
		}
	}

}
