/*
 * Defines three read-only parameterized queries and copies each fetched row into caller-supplied
 * buffers. The first reads a company setting from TNUC007 by company code. The second reads a
 * referenced CFE from TCFE001 by company, type, series and number, and the third reads an entry
 * from TENT001 by RUC, type, series and number. getCursors wraps the shared definitions in cursors
 * whose index matches the switch in getResults.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class rcfe016_a5__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Makes sure the static definitions exist before the cursors are wrapped; the array
			// order fixes cursor indexes 0, 1 and 2.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so every instance reuses the definitions once the first call builds them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The order and types of each parameter list must match the @ placeholders in the
				// matching SQL, such as a 12-character Char for the RUC and a 2-character VarChar
				// for the series.
				Object[] prmP00VC2;
				prmP00VC2 = new Object[] {
				new ParDef("@AV97EmpCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmP00VC3;
				prmP00VC3 = new Object[] {
				new ParDef("@AV97EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@AV71CFERefTipo",GXType.Int16,3,0) ,
				new ParDef("@AV69CFERefSerie",GXType.VarChar,2,0) ,
				new ParDef("@AV68CFERefNro",GXType.Int32,7,0)
				} ;
				Object[] prmP00VC4;
				prmP00VC4 = new Object[] {
				new ParDef("@AV108EmpRuc",GXType.Char,12,0) ,
				new ParDef("@AV71CFERefTipo",GXType.Int16,3,0) ,
				new ParDef("@AV69CFERefSerie",GXType.VarChar,2,0) ,
				new ParDef("@AV68CFERefNro",GXType.Int32,7,0)
				} ;
				def= new CursorDef[] {
					new CursorDef("P00VC2", "SELECT [EmpCodigo], [EmpImpValCFEReferencia] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV97EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00VC3", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFETotMntGrid], [CFETotTipMoeda] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV97EmpCodigo and [CFEtipo] = @AV71CFERefTipo and [CFESerie] = @AV69CFERefSerie and [CFENumero] = @AV68CFERefNro ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00VC4", "SELECT [EmpRuc], [EntNumero], [EntSerie], [EntTipo], [EntTotMntTotal], [EntTotTipMoneda], [EntRutEmi] FROM [TENT001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV108EmpRuc and [EntTipo] = @AV71CFERefTipo) AND ([EntSerie] = @AV69CFERefSerie) AND ([EntNumero] = @AV68CFERefNro) ORDER BY [EmpRuc], [EntTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VC4,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Buffer slots follow the column order, but a null flag takes an extra slot. In cursor 1,
		/// column 5's null flag uses slot 5, so column 6 goes to slot 6. Cursor 2 reads its two
		/// Char columns at a fixed width of 12.
		/// </summary>
		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					break;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((string[]) buf[6])[0] = rslt.getString(7, 12);
					break;
			}
		}

	}

}
