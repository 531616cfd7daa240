/*
 * Defines one read-only cursor that fetches at most one TNUC020 row by its NVarChar(50) alias and
 * unpacks its twelve columns into typed buffers. The definition is built once into the static def
 * array, and cursor number 0 selects it both in getCursors and in getResults.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor helper of pnuc168 (262_GeneXusPrograms/src/PNUC168.cs): the printer (TNUC020) of an
	/// alias, with the columns its loop reads in its buffers' order; the first row is the one used.
	/// </summary>
	public class pnuc168__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Builds def on the first call, so def[0] is never read while it is still null.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00J12;
				prmP00J12 = new Object[] {
				new ParDef("@AV8ImpApelido",GXType.NVarChar,50,0)
				};
				// TOP 1 with a fetch size of 1 means a duplicated alias still yields a single row,
				// the first one in ImpApelido order.
				def = new CursorDef[] {
					new CursorDef("P00J12", "SELECT TOP 1 [ImpApelido], [ImpNome], [ImpTamHorPapel], [ImpTamVerPapel], [ImpTamHorMargen], [ImpTamVerMargen], [ImpTamHorDeslocamento], [ImpTamVerDeslocamento], [ImpAjsPagina], [ImpFrmImpresion], [ImpPDFLeitor], [ImpTmpLimite] FROM [TNUC020] WITH (NOLOCK) WHERE [ImpApelido] = @AV8ImpApelido ORDER BY [ImpApelido] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J12,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Twelve columns fill 22 slots: the alias and the name have no null flag, and
				// columns 3–12 are each followed by one. The paper, margin and offset sizes are
				// decimals. For example, ImpAjsPagina (column 9) fills buf[14] as a bool, with its
				// null flag in buf[15].
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((decimal[]) buf[4])[0] = rslt.getDecimal(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((decimal[]) buf[6])[0] = rslt.getDecimal(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((decimal[]) buf[8])[0] = rslt.getDecimal(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((decimal[]) buf[10])[0] = rslt.getDecimal(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((decimal[]) buf[12])[0] = rslt.getDecimal(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((bool[]) buf[14])[0] = rslt.getBool(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((short[]) buf[16])[0] = rslt.getShort(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getVarchar(11);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((short[]) buf[20])[0] = rslt.getShort(12);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					// Any other cursor number leaves the buffers untouched.
					return;
			}
		}

	}

}
