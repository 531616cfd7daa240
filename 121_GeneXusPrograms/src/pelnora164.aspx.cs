/*
 * Defines the two parameterized SQL cursors over the TNUC007RUTInformes table and copies each
 * fetched row into caller-supplied buffers. Cursor 0 reads every report row for one EmpRuc. Cursor
 * 1 narrows that to one EmpInfTipo and one EmpInfEnviar value. getCursors builds the definitions
 * once, and getResults maps columns by cursor index.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs {
	public class pelnora164__default : DataStoreHelperBase, IDataStoreHelper {
		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			}
			;
		}

		private void cursorDefinitions()
		{
			// The static array is built on the first call and then shared by every instance, so
			// later calls reuse the same definitions.
			if ( def == null )
			{
				Object[] prmH00GY2 = new Object[] {
				new ParDef("@AV6EmpRuc",GXType.Char,12,0)
				};
				Object[] prmH00GY3 = new Object[] {
				new ParDef("@AV6EmpRuc",GXType.Char,12,0) ,
				new ParDef("@AV8GridTipoInforme",GXType.Int16,1,0) ,
				new ParDef("@AV7gridEmpInfEnviar",GXType.VarChar,1,0)
				};
				// The index of each definition here is the cursor number that getResults switches
				// on.
				def= new CursorDef[] {
					new CursorDef("H00GY2", "SELECT [EmpRuc], [EmpInfTipo], [EmpInfEnviar] FROM [TNUC007RUTInformes] WITH (NOLOCK) WHERE [EmpRuc] = @AV6EmpRuc ORDER BY [EmpRuc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GY2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H00GY3", "SELECT [EmpInfEnviar], [EmpInfTipo], [EmpRuc] FROM [TNUC007RUTInformes] WITH (NOLOCK) WHERE ([EmpRuc] = @AV6EmpRuc and [EmpInfTipo] = @AV8GridTipoInforme) AND ([EmpInfEnviar] = @AV7gridEmpInfEnviar) ORDER BY [EmpRuc], [EmpInfTipo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GY3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					break;
				// Cursor 1 selects its columns in reverse order. Here buf[0] receives EmpInfEnviar
				// as a varchar, and buf[2] receives the 12-character EmpRuc.
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 12);
					break;
			}
		}
	}

}
