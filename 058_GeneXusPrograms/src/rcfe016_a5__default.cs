/*
 * Defines two SQL Server lookups for a referenced document given its type, series and number.
 * P00VC2 reads one TCFE001 row scoped by company code, and P00VC3 reads one TENT001 row scoped by
 * EmpRuc. getResults copies each row into buffers owned by the calling procedure, whose arrays
 * must follow the layout below. The definitions are static, built once on the first getCursors
 * call and shared by all instances.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class rcfe016_a5__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
 {
	 private static GeneXus.Data.NTier.ADO.CursorDef[] def;
 	 public GeneXus.Data.NTier.ICursor[] getCursors( )
	 {
			// Cursor index 0 is P00VC2 and index 1 is P00VC3; getResults uses the same indexes.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			 new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
		};
	}

	private void cursorDefinitions()
	{
		if ( def == null ) {
			 Object[] prmP00VC2;
			 // Parameter order follows the placeholders in the P00VC2 text: company code, type,
			 // series, number.
			 prmP00VC2 = new Object[] {
			new GeneXus.Data.ADO.ParDef("@AV97EmpCodigo",GeneXus.Data.GXType.Int64,10,0) ,
			new GeneXus.Data.ADO.ParDef("@AV71CFERefTipo",GeneXus.Data.GXType.Int16,3,0) ,
			new GeneXus.Data.ADO.ParDef("@AV69CFERefSerie",GeneXus.Data.GXType.NVarChar,2,0) ,
			new GeneXus.Data.ADO.ParDef("@AV68CFERefNro",GeneXus.Data.GXType.Int32,7,0)
			} ;
			 Object[] prmP00VC3;
			 // Same as P00VC2, except that the first key is the 12-character EmpRuc instead of the
			 // company code.
			 prmP00VC3 = new Object[] {
			new GeneXus.Data.ADO.ParDef("@AV108EmpRuc",GeneXus.Data.GXType.NChar,12,0) ,
			new GeneXus.Data.ADO.ParDef("@AV71CFERefTipo",GeneXus.Data.GXType.Int16,3,0) ,
			new GeneXus.Data.ADO.ParDef("@AV69CFERefSerie",GeneXus.Data.GXType.NVarChar,2,0) ,
			new GeneXus.Data.ADO.ParDef("@AV68CFERefNro",GeneXus.Data.GXType.Int32,7,0)
			} ;
			 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P00VC2", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFETotMntGrid], [CFETotTipMoeda] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV97EmpCodigo and [CFEtipo] = @AV71CFERefTipo and [CFESerie] = @AV69CFERefSerie and [CFENumero] = @AV68CFERefNro ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC2,1, GxCacheFrequency.OFF ,false,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00VC3", "SELECT TOP 1 [EmpRuc], [EntNumero], [EntSerie], [EntTipo], [EntTotMntTotal], [EntTotTipMoneda], [EntRutEmi] FROM [TENT001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV108EmpRuc and [EntTipo] = @AV71CFERefTipo) AND ([EntSerie] = @AV69CFERefSerie) AND ([EntNumero] = @AV68CFERefNro) ORDER BY [EmpRuc], [EntTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC3,1, GxCacheFrequency.OFF ,false,true )
			};
			}
		}

	public void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
{
	switch ( cursor )
	{
		// Buffers follow the SELECT order, except that buf[5] holds a null flag for column 5, read
		// after its value. As a result, column 6 lands in buf[6].
		case 0 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			((string[]) buf[1])[0] = rslt.getVarchar(2);
			((short[]) buf[2])[0] = rslt.getShort(3);
			((long[]) buf[3])[0] = rslt.getLong(4);
			((decimal[]) buf[4])[0] = rslt.getDecimal(5);
			((bool[]) buf[5])[0] = rslt.wasNull(5);
			((string[]) buf[6])[0] = rslt.getVarchar(6);
			return;
		// This case has no null flag, so buffer i holds column i+1. EmpRuc and EntRutEmi are read
		// as fixed 12-character strings.
		case 1 :
			((string[]) buf[0])[0] = rslt.getString(1, 12);
			((int[]) buf[1])[0] = rslt.getInt(2);
			((string[]) buf[2])[0] = rslt.getVarchar(3);
			((short[]) buf[3])[0] = rslt.getShort(4);
			((decimal[]) buf[4])[0] = rslt.getDecimal(5);
			((string[]) buf[5])[0] = rslt.getVarchar(6);
			((string[]) buf[6])[0] = rslt.getString(7, 12);
			return;
	}
}

}

}
