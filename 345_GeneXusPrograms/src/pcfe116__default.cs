/*
 * Supplies the SQL Server statements and parameter binding for a procedure that reads the lot data
 * of one document and then updates it. getCursors returns three cursors, and their positions are
 * the cursor numbers used by setParameters and getResults. Cursor 0 finds, by company, type,
 * series and number, the TCFE002CFEs rows joined to their TCFE002 and TCFE001 rows. Cursor 1
 * updates the TCFE002 lot row, and cursor 2 updates the TCFE001 row. The caller binds keys through
 * setParameters, reads each row into its own buffers through getResults, then binds the new values
 * for the two updates.
 */
using GeneXus.Data;
using System;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pcfe116__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Static, so every instance shares one set of definitions; it is built on the first
		/// getCursors call and reused afterwards.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// The array order is the contract: index 0 is the query and indexes 1 and 2 are the
			// updates, as numbered in the switches below.
			return new Cursor[]{ new ForEachCursor(def[0])
			, new UpdateCursor(def[1])
			, new UpdateCursor(def[2])};
		}

		private void cursorDefinitions() {
			if ( def == null )
			{
				Object[] prmP00IE2;
				 // The order of these entries must match the positions bound in setParameters case
				 // 0: company, type, series, number.
				 prmP00IE2 = new Object[] {
				new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV11CFETipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV12CFESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV9CFENumero",SqlDbType.Int,7,0}
				} ;
				Object[] prmP00IE3;
				 prmP00IE3 = new Object[] {
				new Object[] {"@LotDtaHoraConsulta",SqlDbType.DateTime,8,8} ,
				new Object[] {"@LotSituacao",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@LotIDReceptor",SqlDbType.Decimal,10,0} ,
				new Object[] {"@LotToken",SqlDbType.VarChar,500000,0} ,
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@LotCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP00IE4;
				 prmP00IE4 = new Object[] {
				new Object[] {"@LotCFEStatus",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@LotCFEProcessamento",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@LotCFEWebSincronizar",SqlDbType.Bit,4,0} ,
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@LotCFETipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@LotCFESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@LotCFENumero",SqlDbType.Int,7,0}
				} ;
				 // UPDLOCK on TCFE002 and TCFE001 takes update locks on the rows read, so cursors
				 // 1 and 2 can later change those same rows within the transaction; TCFE002CFEs is
				 // read with NOLOCK.
				 def = new CursorDef[] {
					new CursorDef("P00IE2", "SELECT T1.[LotCodigo], T1.[LotCFENumero] AS LotCFENumero, T1.[LotCFESerie] AS LotCFESerie, T1.[LotCFETipo] AS LotCFETipo, T1.[EmpCodigo], T3.[CFEStatus] AS LotCFEStatus, T2.[LotDtaHoraConsulta], T2.[LotSituacao], T3.[CFEProcessamento] AS LotCFEProcessamento, T3.[CFEWebSincronizar] AS LotCFEWebSincronizar, T2.[LotIDReceptor], T2.[LotToken] FROM (([TCFE002CFEs] T1 WITH (NOLOCK) INNER JOIN [TCFE002] T2 WITH (UPDLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[LotCodigo] = T1.[LotCodigo]) INNER JOIN [TCFE001] T3 WITH (UPDLOCK) ON T3.[EmpCodigo] = T1.[EmpCodigo] AND T3.[CFEtipo] = T1.[LotCFETipo] AND T3.[CFESerie] = T1.[LotCFESerie] AND T3.[CFENumero] = T1.[LotCFENumero]) WHERE T1.[EmpCodigo] = @AV8EmpCodigo and T1.[LotCFETipo] = @AV11CFETipo and T1.[LotCFESerie] = @AV12CFESerie and T1.[LotCFENumero] = @AV9CFENumero ORDER BY T1.[EmpCodigo], T1.[LotCFETipo], T1.[LotCFESerie], T1.[LotCFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IE2,1,0,true,false )
					,new CursorDef("P00IE3", "UPDATE [TCFE002] SET [LotDtaHoraConsulta]=@LotDtaHoraConsulta, [LotSituacao]=@LotSituacao, [LotIDReceptor]=@LotIDReceptor, [LotToken]=@LotToken  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IE3)
					,new CursorDef("P00IE4", "UPDATE [TCFE001] SET [CFEStatus]=@LotCFEStatus, [CFEProcessamento]=@LotCFEProcessamento, [CFEWebSincronizar]=@LotCFEWebSincronizar  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @LotCFETipo AND [CFESerie] = @LotCFESerie AND [CFENumero] = @LotCFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IE4)
				};
			}
		}

		/// <summary>
		/// Only cursor 0 returns rows. Null flags are stored next to their nullable columns, so
		/// buffer indexes drift from column numbers: column 9 goes to buf[9], its null flag to
		/// buf[10], and column 10 to buf[11].
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
					((short[]) buf[8])[0] = rslt.getShort(8);
					((short[]) buf[9])[0] = rslt.getShort(9);
					((bool[]) buf[10])[0] = rslt.wasNull(9);
					((bool[]) buf[11])[0] = rslt.getBool(10);
					((bool[]) buf[12])[0] = rslt.wasNull(10);
					((long[]) buf[13])[0] = rslt.getLong(11);
					((string[]) buf[14])[0] = rslt.getLongVarchar(12);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				// parms holds the four lookup keys in the same order as the query's WHERE clause.
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					return;
				case 1 :
					// The first four values are the new column values; parms[4] and parms[5] are
					// the company and lot keys of the WHERE clause.
					stmt.SetParameterDatetime(1, (DateTime)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (long)parms[4]);
					stmt.SetParameter(6, (long)parms[5]);
					return;
				case 2 :
					// For the three nullable columns, parms comes in pairs of (null flag, value),
					// so parms[0]/[1], [2]/[3] and [4]/[5] each bind either NULL or the value.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(2, (short)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 3 , SqlDbType.Bit );
					}
					else
					{
						stmt.SetParameter(3, (bool)parms[5]);
					}
					// parms[6] to parms[9] are the company, type, series and number that pick the
					// TCFE001 row to update.
					stmt.SetParameter(4, (long)parms[6]);
					stmt.SetParameter(5, (short)parms[7]);
					stmt.SetParameter(6, (string)parms[8]);
					stmt.SetParameter(7, (int)parms[9]);
					return;
			}
		}

	}

}
