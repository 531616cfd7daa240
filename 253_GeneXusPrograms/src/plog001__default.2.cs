/*
 * Inserts one row into the log table TNUC010 through a data store helper with a single cursor.
 * getCursors builds the cursor definition once, on first use, and exposes it as cursor 0.
 * setParameters then binds a flat parameter array to the 20 columns of that insert, and for eight
 * of the columns a preceding flag can send SQL NULL instead of a value.
 */
using System;
using System.Web.Services;
using System.Web;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using Model;
using System.Web.UI;
using System.Data;
using System.Data.Common;
namespace GeneXus.Programs {
	public class plog001__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Cursor definitions are built before the array is returned, so def[0] is never null here;
		/// the array position (0) is the cursor index that later arrives in setParameters.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so every instance shares the same definitions once the first call has built
		/// them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00CS2;
				 // Each entry gives a placeholder name, its SQL type and size figures, listed in
				 // the same order as the columns and placeholders of the INSERT below.
				 prmP00CS2 = new Object[] {
				new Object[] {"@LogSequencial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@LogCFETipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@LogCFENro",SqlDbType.Int,7,0} ,
				new Object[] {"@LogCFESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@LogLotCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@LogCAECodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@LogOrigem",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@LogErrCodigo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@LogErrDescricao",SqlDbType.VarChar,5000,0} ,
				new Object[] {"@LogDtaHora",SqlDbType.DateTime,8,8} ,
				new Object[] {"@LogObj",SqlDbType.VarChar,100,0} ,
				new Object[] {"@LogTipo",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@LogRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@LogRptDtaAssinatura",SqlDbType.DateTime,8,0} ,
				new Object[] {"@LogRptSeq",SqlDbType.Int,5,0} ,
				new Object[] {"@LogUidThread",SqlDbType.Decimal,10,0} ,
				new Object[] {"@LogNomMaquina",SqlDbType.VarChar,200,0} ,
				new Object[] {"@LogQtdMemoria",SqlDbType.Decimal,18,0} ,
				new Object[] {"@LogSesId",SqlDbType.VarChar,40,0}
				} ;
				// P00CS2 inserts exactly one TNUC010 row for each execution.
				def= new CursorDef[] {
					new CursorDef("P00CS2", "INSERT INTO [TNUC010]([LogSequencial], [LogCFETipo], [LogCFENro], [LogCFESerie], [LogLotCodigo], [LogCAECodigo], [LogOrigem], [LogErrCodigo], [LogErrDescricao], [LogDtaHora], [LogObj], [LogTipo], [EmpCodigo], [LogRuc], [LogRptDtaAssinatura], [LogRptSeq], [LogUidThread], [LogNomMaquina], [LogQtdMemoria], [LogSesId]) VALUES(@LogSequencial, @LogCFETipo, @LogCFENro, @LogCFESerie, @LogLotCodigo, @LogCAECodigo, @LogOrigem, @LogErrCodigo, @LogErrDescricao, @LogDtaHora, @LogObj, @LogTipo, @EmpCodigo, @LogRuc, @LogRptDtaAssinatura, @LogRptSeq, @LogUidThread, @LogNomMaquina, @LogQtdMemoria, @LogSesId)", GxErrorMask.GX_NOMASK,prmP00CS2)
				};
			 }
		}

		/// <summary>
		/// Left empty because cursor 0 is an INSERT and produces no rows to read.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// Binding is positional (1 to 20), so the parms layout must match the INSERT column order
		/// exactly.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			int sIdx;
			sIdx = cursor;
			switch ( sIdx )
			{
				case 0 :
					// The first twelve parameters are always bound with values taken directly from
					// parms[0] to parms[11].
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (long)parms[4]);
					stmt.SetParameter(6, (long)parms[5]);
					stmt.SetParameter(7, (short)parms[6]);
					stmt.SetParameter(8, (short)parms[7]);
					stmt.SetParameter(9, (string)parms[8]);
					stmt.SetParameterDatetime(10, (DateTime)parms[9]);
					stmt.SetParameter(11, (string)parms[10]);
					stmt.SetParameter(12, (short)parms[11]);
					// From here on, each nullable parameter takes two parms slots: a bool flag and
					// then its value, so parameter k (13 to 20) reads its flag at parms[2k-14].
					// For example, parameter 16 checks parms[18] and, only when that flag is
					// false, binds parms[19]; parms therefore holds 28 entries.
					if ( (bool)parms[12] )
					{
						stmt.setNull( 13 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(13, (long)parms[13]);
					}
					if ( (bool)parms[14] )
					{
						stmt.setNull( 14 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(14, (string)parms[15]);
					}
					if ( (bool)parms[16] )
					{
						stmt.setNull( 15 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(15, (DateTime)parms[17]);
					}
					if ( (bool)parms[18] )
					{
						stmt.setNull( 16 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(16, (int)parms[19]);
					}
					if ( (bool)parms[20] )
					{
						stmt.setNull( 17 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(17, (long)parms[21]);
					}
					if ( (bool)parms[22] )
					{
						stmt.setNull( 18 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(18, (string)parms[23]);
					}
					if ( (bool)parms[24] )
					{
						stmt.setNull( 19 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(19, (long)parms[25]);
					}
					if ( (bool)parms[26] )
					{
						stmt.setNull( 20 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(20, (string)parms[27]);
					}
					break;
			}
		}

	}

}
