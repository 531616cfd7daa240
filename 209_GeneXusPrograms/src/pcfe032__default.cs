/*
 * Defines two single-row lookups keyed by type, series and number: cursor 0 reads TCFE001 by
 * company code and cursor 1 reads TENT001 by company RUC. getCursors builds the shared cursor
 * definitions on first use and wraps each one in a ForEachCursor. getResults then copies the
 * current row of either cursor into the caller's one-element arrays.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pcfe032__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed, because def stays null until the first call.
			cursorDefinitions( );
			return new Cursor[] {new ForEachCursor(def[0])
			, new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions built by the first instance are reused by every later
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01HT2;
				 prmP01HT2 = new Object[] {
				new ParDef("@AV75EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV213CFERefTipo",GXType.Int16,3,0) ,
				new ParDef("@AV61CFERefSerie",GXType.VarChar,2,0) ,
				new ParDef("@AV60CFERefNro",GXType.Int32,7,0)
				} ;
				 Object[] prmP01HT3;
				 prmP01HT3 = new Object[] {
				new ParDef("@AV85EmpRUC",GXType.Char,12,0) ,
				new ParDef("@AV213CFERefTipo",GXType.Int16,3,0) ,
				new ParDef("@AV61CFERefSerie",GXType.VarChar,2,0) ,
				new ParDef("@AV60CFERefNro",GXType.Int32,7,0)
				} ;
				 // Both queries use TOP 1, so at most one row comes back. Both take type, series
				 // and number in the same order and differ only in the first key.
				 def= new CursorDef[] {
					new CursorDef("P01HT2", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFETotMntGrid], [CFETotTipMoeda] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV75EmpCodigo and [CFEtipo] = @AV213CFERefTipo and [CFESerie] = @AV61CFERefSerie and [CFENumero] = @AV60CFERefNro ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HT2, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01HT3", "SELECT TOP 1 [EmpRuc], [EntNumero], [EntSerie], [EntTipo], [EntTotMntTotal], [EntTotTipMoneda], [EntRutEmi] FROM [TENT001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV85EmpRUC and [EntTipo] = @AV213CFERefTipo) AND ([EntSerie] = @AV61CFERefSerie) AND ([EntNumero] = @AV60CFERefNro) ORDER BY [EmpRuc], [EntTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HT3, 1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer slots shift after the null flag. Column 5 fills buf[4] and its null state
				// fills buf[5], so column 6 lands in buf[6].
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					break;
				// Columns 1 and 7 are read with a fixed length of 12. Column 1 is matched against
				// the Char(12) RUC parameter.
				case 1 :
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

		void IDataStoreHelper.setParameters(int cursor ,
                                        IFieldSetter stmt ,
                                        Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

}
