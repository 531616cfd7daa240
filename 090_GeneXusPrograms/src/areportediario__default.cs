/*
 * Supplies the seven SQL cursors that areportediario runs by index, and copies each fetched row
 * into that program's buffer arrays. getCursors wraps the definitions in ForEachCursor in the same
 * order as the buffer groups bound in areportediario.initialize. getResults then fills those
 * buffers by column position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Application;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class areportediario__default : DataStoreHelperBase, IDataStoreHelper
	{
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
					,new ForEachCursor(def[6])
			};
		}

		/// <summary>
		/// Built once and shared by all instances; cursorDefinitions fills it on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The order of these definitions sets the cursor indexes 0 to 6 used with
				 // pr_default. Parameters written with a colon are bound from the values passed to
				 // execute.
				 def = new CursorDef[] {
					 new CursorDef("P00ST2", "SELECT EmpStatus, EmpRuc FROM Empresa WHERE EmpStatus IN (1,2) ORDER BY EmpRuc, EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					 ,new CursorDef("P00ST3", "SELECT EmpRuc, EmpCodigo FROM Empresa WHERE EmpRuc = ( :AV13EmpRUC) ORDER BY EmpRuc, EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,100,false )
					 ,new CursorDef("P00ST4", "SELECT EmpStatus, EmpCodigo, EmpSucStatus, EmpRuc FROM Empresa WHERE EmpStatus IN (1,2) and EmpCodigo = :AV12EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,1,false )
					 ,new CursorDef("P00ST5", "SELECT RptStatus, RptRucEmi, RptDtaAssinatura, RptSeq, RptRepCodigo FROM Reporte WHERE RptRucEmi = ( :AV13EmpRUC) AND (RptStatus = :AV9AuxRptStatus) ORDER BY RptRucEmi, RptDtaAssinatura DESC, RptSeq DESC ",true, GxErrorMask.GX_NOMASK, false, this,100,false )
					 ,new CursorDef("P00ST6", "SELECT RptStatus, RptRucEmi, RptDtaAssinatura, RptSeq FROM Reporte WHERE RptStatus IN (6, 2, 5, 7) AND RptRucEmi = ( :AV13EmpRUC) ORDER BY RptRucEmi, RptDtaAssinatura DESC ",true, GxErrorMask.GX_NOMASK, false, this,100,false )
					 ,new CursorDef("P00ST7", "SELECT EmpTarTipo, EmpRuc, EmpTarDataInicio FROM EmpresaTarea WHERE (EmpTarTipo = 6) AND (EmpRuc = :AV13EmpRUC) ORDER BY EmpRuc, EmpTarTipo, EmpTarDataInicio DESC, EmpTarHoraInicio ",true, GxErrorMask.GX_NOMASK, false, this,100,false )
					 ,new CursorDef("P00ST8", "SELECT RptStatus, RptDtaAssinatura, RptRucEmi, RptSeq, RptRepCodigo FROM Reporte WHERE RptRucEmi = ( :AV13EmpRUC) AND RptDtaAssinatura >= ( :AV11Data) AND RptStatus = :AV9AuxRptStatus ORDER BY RptRucEmi, RptDtaAssinatura ",true, GxErrorMask.GX_NOMASK, false, this,100,false )
				 };
			 }
		}

		/// <summary>
		/// Column numbers start at 1 and follow the SELECT order; buffer indexes start at 0 and
		/// follow the group bound in areportediario.initialize.
		/// </summary>
		public void getResults( int cursor ,
			                    IFieldGetter rslt ,
			                    Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 3);
						return;
					case 1 :
						((String[]) buf[0])[0] = rslt.getString(1, 3);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((String[]) buf[3])[0] = rslt.getString(4, 3);
						return;
					// wasNull on column 5, read right after getLong, sets the null flag that the
					// caller reads as n439RptRepCodigo.
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 3);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						return;
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 3);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					// In this cursor only the date column carries a null flag, which the caller
					// checks together with DateTime.MinValue.
					case 5 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 3);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					case 6 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((String[]) buf[2])[0] = rslt.getString(3, 3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						return;
			}
		}

	}

}
