/*
 * Holds the SQL text and parameter lists of the page's eight queries and copies each fetched row
 * into the page's buffers. getCursors builds the definitions and wraps each one in a
 * ForEachCursor. getResults is then called for each row with the cursor index and writes typed
 * column values into index 0 of the matching buffers. Two queries list and count CFE rows for an
 * emitter and an inclusive date range. Others list CAE ranges, look up CAE rows by type, take the
 * lowest or highest CFE numbers inside CAE ranges, and find a CAE by RUC, type and series.
 */
using GeneXus.Mime;
using GeneXus.Resources;
using System;
using System.Web;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Data.ADO;
using GeneXus.WebServices;
namespace GeneXus.Programs {
	/// <summary>
	/// Data store helper for the page's eight queries. A cursor's index in def is its case number
	/// in getResults and the position of its buffer list in the DataStoreProvider built in
	/// pelnora070.initialize, so all three must stay in the same order.
	/// </summary>
	public class pelnora070__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// def is built only while it is null, so every call after the first reuses the same
			// static CursorDef objects. Each call still returns a new Cursor array.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			 };
		}

		/// <summary>
		/// Static, so it is shared by every instance of this helper in the process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmH008T2;
			 // Each parameter entry gives the name, SQL type, size and scale. Its name must match
			 // an @ placeholder in the SQL text of the cursor it belongs to.
			 prmH008T2 = new Object[] {
			 new Object[] {"@AV33EmpRuc",SqlDbType.VarChar,80,0} ,
			 new Object[] {"@AV40DataIni",SqlDbType.DateTime,8,0} ,
			 new Object[] {"@AV39DataFim",SqlDbType.DateTime,8,0}
			 };
			 Object[] prmH008T3;
			 prmH008T3 = new Object[] {
			 new Object[] {"@AV33EmpRuc",SqlDbType.VarChar,80,0} ,
			 new Object[] {"@AV40DataIni",SqlDbType.DateTime,8,0} ,
			 new Object[] {"@AV39DataFim",SqlDbType.DateTime,8,0}
			 };
			 Object[] prmH008T4;
			 // In H008T4, an empty @AV59CAESerie turns off the series filter, because the SQL
			 // accepts rows when @AV59CAESerie = ''. A non-empty value keeps only that series.
			 prmH008T4 = new Object[] {
			 new Object[] {"@AV59CAESerie",SqlDbType.Char,10,0} ,
			 new Object[] {"@Gx_date",SqlDbType.DateTime,8,0} ,
			 new Object[] {"@AV40DataIni",SqlDbType.DateTime,8,0}
			 };
			 Object[] prmH008T5;
			 prmH008T5 = new Object[] {
			 new Object[] {"@AV67GXV1",SqlDbType.SmallInt,4,0}
			 };
			 Object[] prmH008T6;
			 prmH008T6 = new Object[] {
			 new Object[] {"@AV33EmpRuc",SqlDbType.VarChar,80,0} ,
			 new Object[] {"@AV40DataIni",SqlDbType.DateTime,8,0} ,
			 new Object[] {"@AV39DataFim",SqlDbType.DateTime,8,0}
			 };
			 Object[] prmH008T7;
			 prmH008T7 = new Object[] {
			 new Object[] {"@AV33EmpRuc",SqlDbType.VarChar,80,0} ,
			 new Object[] {"@AV40DataIni",SqlDbType.DateTime,8,0} ,
			 new Object[] {"@AV39DataFim",SqlDbType.DateTime,8,0}
			 };
			 Object[] prmH008T8;
			 // @AV41FxaCodigo is bound as Decimal(10,0), while getResults reads FxaCodigo back
			 // with getLong.
			 prmH008T8 = new Object[] {
			 new Object[] {"@AV41FxaCodigo",SqlDbType.Decimal,10,0} ,
			 new Object[] {"@AV33EmpRuc",SqlDbType.VarChar,80,0} ,
			 new Object[] {"@AV32TipoCFE",SqlDbType.SmallInt,4,0} ,
			 new Object[] {"@AV24SerieCfe",SqlDbType.Char,10,0}
			 };
			 Object[] prmH008T9;
			 prmH008T9 = new Object[] {
			 new Object[] {"@AV33EmpRuc",SqlDbType.VarChar,80,0} ,
			 new Object[] {"@AV32TipoCFE",SqlDbType.SmallInt,4,0} ,
			 new Object[] {"@AV24SerieCfe",SqlDbType.Char,10,0}
			 };
			 // H008T4 keeps CAE rows whose FxaCodigo appears in PARAMETROS, whose due date is
			 // today or later, and whose authorization year equals the year of @AV40DataIni.
			 // H008T8 joins FXA on the parameter rather than on a CAE column, so it returns rows
			 // only if that FxaCodigo exists. OPTION (FAST n) is a SQL Server hint that favours
			 // returning the first n rows quickly.
			 def = new CursorDef[] {
			 new CursorDef("H008T2", "SELECT CFE.EmpCodigo, CFE.CFEStatus, CFE.CFETotMntTotal, FSU.RcpRazSocial, CFE.CFEDatEmiss, CFE.CFENumero, CFE.CFEtipo, CFE.CFESerie FROM (CFE INNER JOIN FSU ON FSU.EmpCodigo = CFE.CFEFsuEmpCodigo) WHERE (CFE.EmpCodigo = ( 1) and CFE.CFEStatus = ( 1)) AND (CFE.EmpCodigo = @AV33EmpRuc) AND (CFE.CFEDatEmiss >= @AV40DataIni and CFE.CFEDatEmiss <= @AV39DataFim) ORDER BY CFE.CFETotMntTotal DESC, CFE.CFEStatus, CFE.CFENumero, CFE.CFEtipo, CFE.CFESerie ",true, GxErrorMask.GX_NOMASK, false, this,prmH008T2,0, GxCacheFrequency.OFF ,false,false )
			,new CursorDef("H008T3", "SELECT COUNT(*) FROM (CFE INNER JOIN FSU ON FSU.EmpCodigo = CFE.CFEFsuEmpCodigo) WHERE (CFE.EmpCodigo = ( 1) and CFE.CFEStatus = ( 1)) AND (CFE.EmpCodigo = @AV33EmpRuc) AND (CFE.CFEDatEmiss >= @AV40DataIni and CFE.CFEDatEmiss <= @AV39DataFim) ",true, GxErrorMask.GX_NOMASK, false, this,prmH008T3,0, GxCacheFrequency.OFF ,false,false )
			,new CursorDef("H008T4", "SELECT T2.FxaCodigo, T2.CAERuc, T2.FsuEmpCodigo, T1.CAESerie, T1.CAETipoCFE, T2.EmpCAENroFim, T2.EmpCAENroIni, T2.CAEDtaAutorizacao, T4.FxaApelido, T1.CAENroFim, T1.CAENroIni, T1.CAESeq, T1.CAEPadrao, T1.CAEDtaVencimento FROM (((CAE T1 INNER JOIN CAE T2 ON T2.CAERuc = T1.CAERuc AND T2.FsuEmpCodigo = T1.CAEFsuEmpCodigo AND T2.CAETipoCFE = T1.CAETipoCFE AND T2.CAESerie = T1.CAESerie) INNER JOIN FSU T3 ON T3.EmpCodigo = T1.CAEFsuEmpCodigo) LEFT JOIN FXA T4 ON T4.FxaCodigo = T3.FxaCodigo) WHERE ( (T4.FxaCodigo IN (SELECT CAST(T1.[Txtvalue] AS decimal(9,0))  FROM [PARAMETROS] T1 WHERE T1.[PgmName] = 'NUC070' AND T1.[ParmDsc] = 'EmpNumero' )) and (@AV59CAESerie = '' or T1.CAESerie = @AV59CAESerie)) and ((T1.CAEDtaVencimento >= @Gx_date)) and ((Year( T2.CAEDtaAutorizacao) = Year( @AV40DataIni))) ORDER BY T4.FxaApelido, T2.CAEDtaAutorizacao, T1.CAESerie  OPTION (FAST 500)",false, GxErrorMask.GX_NOMASK, false, this,prmH008T4,0, GxCacheFrequency.OFF ,false,false )
			,new CursorDef("H008T5", "SELECT CAESeq, CAETipoCFE, CAERuc FROM CAE WHERE CAETipoCFE = @AV67GXV1 ORDER BY CAETipoCFE  OPTION (FAST 100)",false, GxErrorMask.GX_NOMASK, false, this,prmH008T5,0, GxCacheFrequency.OFF ,false,false )
			,new CursorDef("H008T6", "SELECT T3.CAESeq, MIN(T1.CFENumero) AS CAENroIni, T1.CFESerie AS CAESerie, T1.CFEtipo AS CAETipoCFE, T1.CFERuc AS CAERuc FROM (((CFE T1 INNER JOIN FSU T2 ON T2.EmpCodigo = T1.CFEFsuEmpCodigo) INNER JOIN CAE T3 ON T1.CFERuc = T3.CAERuc AND T1.CFEFsuEmpCodigo = T3.CAEFsuEmpCodigo AND T1.CFEtipo = T3.CAETipoCFE AND T1.CFESerie = T3.CAESerie AND T1.CFENumero >= T3.CAENroIni AND T1.CFENumero <= T3.CAENroFim) INNER JOIN FXA T4 ON T2.FxaCodigo = T4.FxaCodigo) WHERE (T1.EmpCodigo = ( 1) and T1.CFEStatus = ( 1)) AND (T1.CFERuc = @AV33EmpRuc) AND (T1.CFEDatEmiss >= @AV40DataIni and T1.CFEDatEmiss <= @AV39DataFim) AND T2.FxaCodigo IN (1) GROUP BY T3.CAESeq, T1.CFETotMntTotal, T1.CFEStatus, T1.CFENumero, T1.CFEtipo, T1.CFESerie, T1.CFERuc ORDER BY T1.CFETotMntTotal DESC, T1.CFEStatus, CAENroIni, T1.CFEtipo, T1.CFESerie ",true, GxErrorMask.GX_NOMASK, false, this,prmH008T6,0, GxCacheFrequency.OFF ,false,false )
			,new CursorDef("H008T7", "SELECT T3.CAESeq, MAX(T1.CFENumero) AS CAENroFim, T1.CFESerie AS CAESerie, T1.CFEtipo AS CAETipoCFE, T1.CFERuc AS CAERuc FROM (((CFE T1 INNER JOIN FSU T2 ON T2.EmpCodigo = T1.CFEFsuEmpCodigo) INNER JOIN CAE T3 ON T1.CFERuc = T3.CAERuc AND T1.CFEFsuEmpCodigo = T3.CAEFsuEmpCodigo AND T1.CFEtipo = T3.CAETipoCFE AND T1.CFESerie = T3.CAESerie AND T1.CFENumero >= T3.CAENroIni AND T1.CFENumero <= T3.CAENroFim) INNER JOIN FXA T4 ON T2.FxaCodigo = T4.FxaCodigo) WHERE (T1.EmpCodigo = ( 1) and T1.CFEStatus = ( 1)) AND (T1.CFERuc = @AV33EmpRuc) AND (T1.CFEDatEmiss >= @AV40DataIni and T1.CFEDatEmiss <= @AV39DataFim) AND T2.FxaCodigo IN (1) GROUP BY T3.CAESeq, T1.CFETotMntTotal, T1.CFEStatus, T1.CFENumero, T1.CFEtipo, T1.CFESerie, T1.CFERuc ORDER BY T1.CFETotMntTotal DESC, T1.CFEStatus, CAENroFim, T1.CFEtipo, T1.CFESerie ",true, GxErrorMask.GX_NOMASK, false, this,prmH008T7,0, GxCacheFrequency.OFF ,false,false )
			,new CursorDef("H008T8", "SELECT T1.CAESerie, T2.CAETipoCFE, T1.CAERuc, T1.CAESeq, T2.FxaCodigo FROM (CAE T1 INNER JOIN FXA T2 ON T2.FxaCodigo = @AV41FxaCodigo) WHERE T1.CAERuc = ( @AV33EmpRuc) AND T1.CAETipoCFE = ( @AV32TipoCFE) AND T1.CAESerie = ( @AV24SerieCfe) ORDER BY T1.CAERuc",false, GxErrorMask.GX_NOMASK, false, this,prmH008T8,0, GxCacheFrequency.OFF ,false,false )
			,new CursorDef("H008T9", "SELECT CAESeq, CAESerie, CAETipoCFE FROM CAE WHERE CAERuc = @AV33EmpRuc and CAETipoCFE = @AV32TipoCFE and CAESerie = @AV24SerieCfe ORDER BY CAERuc ",false, GxErrorMask.GX_NOMASK, false, this,prmH008T9,0, GxCacheFrequency.OFF ,false,false )
			};
			}
		}

		/// <summary>
		/// cursor is the index into def. rslt columns are read by 1-based position in SELECT order,
		/// and string reads are cut to the given length. There is no default case, so an unknown
		/// index writes nothing and the buffers keep their previous values.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
						// H008T2 has eight columns. RcpRazSocial is read up to 100 characters and
						// CFESerie up to 10.
						case 0 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((decimal[]) buf[2])[0] = rslt.getDecimal(3);
							((string[]) buf[3])[0] = rslt.getString(4, 100);
							((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
							((int[]) buf[5])[0] = rslt.getInt(6);
							((short[]) buf[6])[0] = rslt.getShort(7);
							((string[]) buf[7])[0] = rslt.getString(8, 10);
							return;
						// H008T3 returns a single COUNT(*) column, read as a long.
						case 1 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							return;
						// H008T4 has fourteen columns. The two CAE aliases are separate here:
						// buffers 5 and 6 take T2's EmpCAENro range and buffers 9 and 10 take T1's
						// CAENro range.
						case 2 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((string[]) buf[1])[0] = rslt.getString(2, 80);
							((long[]) buf[2])[0] = rslt.getLong(3);
							((string[]) buf[3])[0] = rslt.getString(4, 10);
							((short[]) buf[4])[0] = rslt.getShort(5);
							((int[]) buf[5])[0] = rslt.getInt(6);
							((int[]) buf[6])[0] = rslt.getInt(7);
							((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
							((string[]) buf[8])[0] = rslt.getString(9, 50);
							((int[]) buf[9])[0] = rslt.getInt(10);
							((int[]) buf[10])[0] = rslt.getInt(11);
							((long[]) buf[11])[0] = rslt.getLong(12);
							((string[]) buf[12])[0] = rslt.getString(13, 12);
							((DateTime[]) buf[13])[0] = rslt.getGXDate(14);
							return;
						// H008T5: CAESeq, CAETipoCFE and CAERuc.
						case 3 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((string[]) buf[2])[0] = rslt.getString(3, 80);
							return;
						// Cases 4 and 5 share one layout. Column 2 holds MIN(CFENumero) for H008T6
						// and MAX(CFENumero) for H008T7.
						case 4 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((string[]) buf[2])[0] = rslt.getString(3, 10);
							((short[]) buf[3])[0] = rslt.getShort(4);
							((string[]) buf[4])[0] = rslt.getString(5, 80);
							return;
						case 5 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((string[]) buf[2])[0] = rslt.getString(3, 10);
							((short[]) buf[3])[0] = rslt.getShort(4);
							((string[]) buf[4])[0] = rslt.getString(5, 80);
							return;
						// H008T8 puts the series first and ends with CAESeq and FxaCodigo, unlike
						// the other CAE lookups.
						case 6 :
							((string[]) buf[0])[0] = rslt.getString(1, 10);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((string[]) buf[2])[0] = rslt.getString(3, 80);
							((long[]) buf[3])[0] = rslt.getLong(4);
							((long[]) buf[4])[0] = rslt.getLong(5);
							return;
						// H008T9 returns the sequence first, then series and type.
						case 7 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((string[]) buf[1])[0] = rslt.getString(2, 10);
							((short[]) buf[2])[0] = rslt.getShort(3);
							return;
			}
		}

	}

}
