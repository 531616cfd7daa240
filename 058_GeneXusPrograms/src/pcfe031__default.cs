/*
 * Defines two single-row lookups and copies their columns into caller buffers. Cursor 0 finds one
 * TCFE001 record by company code, type, series and number. Cursor 1 finds one TENT001 record by
 * RUC with the same type, series and number. A data-store provider gets the cursors from
 * getCursors, binds parameters through setParameters and calls getResults after each fetch, so the
 * buffer positions filled there must match the arrays the provider was given.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
public class pcfe031__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// A cursor's position in this array is the index getResults switches on, so the order must
	/// follow def.
	/// </summary>
	public ICursor[] getCursors( )
	{
		 cursorDefinitions();
		 return new Cursor[] {
			  new ForEachCursor(def[0])
			 ,new ForEachCursor(def[1])
		 };
	}

	/// <summary>
	/// Static, so the definitions are built on first use and then shared by every instance.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		 if ( def != null )
			return;
		Object[] prmP00292;
		// Parameter order follows the @ placeholders in the SQL: the series is a two-character
		// VarChar and the number a seven-digit Int32.
		prmP00292 = new Object[] {
		new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
		new ParDef("@AV282CFERefTipo",GXType.Int16,3,0) ,
		new ParDef("@AV84CFERefSerie",GXType.VarChar,2,0) ,
		new ParDef("@AV86CFERefNro",GXType.Int32,7,0)
		} ;
		Object[] prmP00293;
		prmP00293 = new Object[] {
		new ParDef("@AV29EmpRUC",GXType.NVarChar,12,0) ,
		new ParDef("@AV282CFERefTipo",GXType.Int16,3,0) ,
		new ParDef("@AV84CFERefSerie",GXType.VarChar,2,0) ,
		new ParDef("@AV86CFERefNro",GXType.Int32,7,0)
		} ;
		def= new CursorDef[] {
			new CursorDef("P00292", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFETotMntGrid], [CFETotTipMoeda] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo and [CFEtipo] = @AV282CFERefTipo and [CFESerie] = @AV84CFERefSerie and [CFENumero] = @AV86CFERefNro ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00292,1, GxCacheFrequency.OFF ,false,true )
			,new CursorDef("P00293", "SELECT TOP 1 [EmpRuc], [EntNumero], [EntSerie], [EntTipo], [EntTotMntTotal], [EntTotTipMoneda], [EntRutEmi] FROM [TENT001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV29EmpRUC and [EntTipo] = @AV282CFERefTipo) AND ([EntSerie] = @AV84CFERefSerie) AND ([EntNumero] = @AV86CFERefNro) ORDER BY [EmpRuc], [EntTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00293,1, GxCacheFrequency.OFF ,false,true )
		};
	}

	public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
	{
		switch ( cursor )
		{
			// Column 5 is read twice, once as the decimal and once for its null flag in buf[5], so
			// column 6 lands in buf[6].
			case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((long[]) buf[3])[0] = rslt.getLong(4);
				((decimal[]) buf[4])[0] = rslt.getDecimal(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((string[]) buf[6])[0] = rslt.getVarchar(6);
				return;
			// The RUC columns are read as fixed-length strings of 12, the same length as the
			// NVarChar(12) parameter.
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

/// <summary>
/// The base class does all the binding, using the ParDef lists above.
/// </summary>
void IDataStoreHelper.setParameters( int cursor ,
                        IFieldSetter stmt ,
                        Object[] parms )
{
	base.setParameters( cursor, stmt, parms);
}

}
}
