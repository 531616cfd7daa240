/*
 * Supplies the data store provider with three read-only SQL queries and maps their columns into
 * the caller's buffers. getCursors builds the shared definitions on first use and wraps each in a
 * ForEachCursor, setParameters binds the company code for cursor 2 before it runs, and getResults
 * copies the current row into single-element arrays. Cursor 0 reads the first task row of type 7,
 * cursor 1 lists every company RUC in order, and cursor 2 reads one company by code.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Forms;
using System.Drawing.Printing;
using System.Resources;
using System.Collections;
using GeneXus;
using GeneXus.Application;
using GeneXus.Resources;
using com.genexus.ui;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions and result mapping for the three cursors, indexed 0 to 2 as pr_default
	/// uses them.
	/// </summary>
	public class upelrotec__default : GeneXus.Data.NTier.DataStoreHelperBase , IDataStoreHelper
	{
		/// <summary>
		/// A cursor's position in this array is the index that execute, setParameters and
		/// getResults receive, so it must stay in step with the def order.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]),
				new ForEachCursor(def[1]),
				new ForEachCursor(def[2])};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built once and shared by every instance.
			if ( def == null )
			{
				 Object[] prmW000K2;
				 prmW000K2 = new Object[] {
				};
				 Object[] prmW000K3;
				 prmW000K3 = new Object[] {
				};
				 Object[] prmW000K4;
				 // The code is declared as a decimal with precision 10 and scale 0, and
				 // setParameters binds it from a long.
				 prmW000K4 = new Object[] {
				new Object[] {"@AV9EmpCodigo",SqlDbType.Decimal,10,0}
				};
				// All three cursors read WITH (NOLOCK), so they can see rows that other
				// transactions have not committed.
				def = new CursorDef[] {
					new CursorDef("W000K2", "SELECT TOP 1 [TarEmpCodigo], [TarTipo], [TarQtdExecucao], [TarQtdLote] FROM [TNUC022] WITH (NOLOCK) WHERE [TarTipo] = 7 ORDER BY [TarEmpCodigo], [TarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmW000K2,1, 0,true,true )
					,new CursorDef("W000K3", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmW000K3,100, 0,true,false )
					,new CursorDef("W000K4", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmW000K4,1, 0,true,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 3 and 4 are each followed by their null flag, so the caller's buffer
					// must list value, flag, value, flag in that order.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					return;
					case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 12);
					return;
					// EmpRuc is read as a string of length 12, the same as in cursor 1.
					case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((String[]) buf[1])[0] = rslt.getString(2, 12);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					// Only W000K4 takes a parameter, the company code.
					case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

	}
}
