/*
 * Defines six fixed SQL cursors over Empresa, EmpresaSucursal, Reporte and TpTarefaEmp, and the
 * code that binds their parameters and copies each fetched row into one-element arrays supplied by
 * the caller. getCursors first makes sure the static definitions exist, then wraps each one in a
 * ForEachCursor, so cursor index N in setParameters and getResults always refers to def[N]. The
 * caller binds parameters by cursor index before the cursor runs and reads columns by the same
 * index after each fetch. Each buf slot must hold an array of exactly the type its cast expects,
 * or an InvalidCastException is thrown.
 */
using System ;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Sessions;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Data ;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using com.genexus;
using com.genexus.ui;
using com.genexus.uifactory;
namespace GeneXus.Programs
{
	public class ureportediarioold__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// cursorDefinitions must run first, because def starts null and indexing def[0] would
		/// throw a NullReferenceException. The array order fixes the cursor numbers used everywhere
		/// else.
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
		/// Shared by every instance. It stays null until the first cursorDefinitions call and is
		/// not rebuilt after that.
		/// </summary>
		private static CursorDef[] def;

		public override void cursorDefinitions( )
		{
			// The cursor definitions are static, built on the first call and shared by all
			// instances.
			if ( def == null )
			{
				// Cursors that read Reporte or TpTarefaEmp use UPDLOCK. The rows they read keep
				// update locks until the surrounding transaction ends. Cursors on Empresa read
				// with NOLOCK.
				def= new CursorDef[] {
					new CursorDef("W00012", "SELECT [EmpStatus], [EmpRuc] FROM [Empresa] WITH (NOLOCK) WHERE [EmpStatus] IN (1,2) ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("W00013", "SELECT TOP 1 T1.[EmpStatus], T1.[EmpCodigo], T2.[EmpSucStatus], T1.[EmpRuc] FROM ([Empresa] T1 WITH (NOLOCK) INNER JOIN [EmpresaSucursal] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (COALESCE( T2.[EmpSucStatus], 0) = 1) AND (T1.[EmpStatus] IN (1,2)) AND (T1.[EmpCodigo] = ?) ORDER BY T1.[EmpStatus] DESC, T1.[EmpCodigo], T2.[EmpSucStatus] DESC ",true, GxErrorMask.GX_NOMASK, false, this,1,false )
					,new CursorDef("W00014", "SELECT [RptStatus], [RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRepCodigo] FROM [Reporte] WITH (UPDLOCK) WHERE [RptRucEmi] = ( ?) AND [RptStatus] = ( ?) ORDER BY [RptRucEmi], [RptDtaAssinatura] DESC, [RptSeq] DESC ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("W00015", "SELECT TOP 1 [RptSeq], [RptStatus], [RptRucEmi], [RptDtaAssinatura] FROM [Reporte] WITH (UPDLOCK) WHERE [RptStatus] IN (6,2,5,7) AND [RptRucEmi] = ( ?) ORDER BY [RptRucEmi], [RptDtaAssinatura] DESC, [RptSeq] DESC ",true, GxErrorMask.GX_NOMASK, false, this,1,false )
					,new CursorDef("W00016", "SELECT T1.[EmpTarTipo], T1.[EmpRuc], T2.[EmpTarDataInicio] FROM ([TpTarefaEmp] T1 WITH (UPDLOCK) LEFT JOIN [EmpTarefa] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc] AND T2.[EmpTarTipo] = T1.[EmpTarTipo]) WHERE T1.[EmpRuc] = ( ?) ORDER BY T1.[EmpRuc], T1.[EmpTarTipo] DESC ",true, GxErrorMask.GX_NOMASK, false, this,1,false )
					,new CursorDef("W00017", "SELECT [RptStatus], [RptDtaAssinatura], [RptRucEmi], [RptSeq], [RptRepCodigo] FROM [Reporte] WITH (UPDLOCK) WHERE [RptRucEmi] = ( ?) and [RptDtaAssinatura] = ( ?) and [RptStatus] = ( ?) ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq]  ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
				};
			}
		}

		/// <summary>
		/// The index into buf follows the column order of each SELECT. RUC columns are read as
		/// 18-character strings. wasNull fills the null flag for the column just read.
		/// </summary>
		public void getResults( int cursor ,
							   IFieldGetter rslt ,
							   Object[] buf )
		{
			// A cursor index outside 0 to 5 matches no case, and buf is left untouched.
			switch ( cursor )
			{
					// Cursor 0 returns one row per company whose EmpStatus is 1 or 2, giving the
					// status and the RUC.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 18);
						return;
					// The query uses TOP 1, so a single fetch is enough. EmpCodigo is read as a
					// long, matching the long parameter bound in setParameters.
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 18);
						return;
					// wasNull(5) follows getLong(5), so buf[5] is true when RptRepCodigo is null.
					// RptSeq is read as an int.
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 18);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						return;
					// In cursor 3, RptSeq is the first column, so buf[0] is an int array here, not
					// the short array used by the other cursors.
					case 3 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 18);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
						return;
					// EmpTarDataInicio comes from a LEFT JOIN. When no EmpTarefa row matches, the
					// column is null and buf[3] is set to true.
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 18);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					// In this SELECT the date is the second column and the RUC the third, the
					// reverse of cursor 2, so buf[1] is a DateTime array and buf[2] a string
					// array.
					case 5 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((string[]) buf[2])[0] = rslt.getString(3, 18);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						return;
			}
		}

		public void setParameters( int cursor ,
								  IFieldSetter stmt ,
								  Object[] parms )
		{
			// Parameter positions follow the ? markers in each SELECT. Cursor 0 takes no
			// parameters.
			switch ( cursor )
			{
					// The cast unboxes, so parms[0] must be a boxed long. A boxed int would throw
					// an InvalidCastException.
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					// Binds the RUC and then the status. parms[1] must be a boxed short for the
					// unboxing cast to succeed.
					case 2 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						return;
					// The status list for cursor 3 is fixed in the SQL text, so only the RUC is
					// bound.
					case 3 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					// Only the RUC is bound, matching the single marker in the TpTarefaEmp WHERE
					// clause.
					case 4 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					// Binds the RUC, the signature date and the status in that order, the same
					// order as the three markers in the SQL.
					case 5 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						return;
			}
		}

	}

}
