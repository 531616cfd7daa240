/*
 * Defines pcfe151's single read cursor, P00ZC2, and copies each row it returns into pcfe151's
 * buffers. The rows are those of TNUC029 that match a year, a month and a company RUC, sorted by
 * TCoSequencial.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	/// <summary>
	/// The statement of pcfe151 (no part holds it), from its call: the rows of the receipt counts
	/// (TNUC029) of one year, month and company tax number, with their encrypted origin, quantity and
	/// salt, in pcfe151's buffer order.
	/// </summary>
	public class pcfe151__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on first use and then shared by every instance for the life of the process.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0]) };
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
			 Object[] prmP00ZC2;
			 prmP00ZC2 = new Object[] {
			 new ParDef("@AV9Year",GXType.Int16,4,0) ,
			 new ParDef("@AV10Month",GXType.Int16,2,0) ,
			 new ParDef("@AV11EmpRuc",GXType.Char,12,0)
			 };
			// The three parameters are bound in the order year, month, RUC. The RUC is a fixed
			// Char 12, the same length as the getString(1, 12) that reads it back.
			def= new CursorDef[] {
				new CursorDef("P00ZC2", "SELECT [TCoRUC], [TCoMes], [TCoAno], [TCoOrigem], [TCoCantidad], [TCoSal], [TCoSequencial] FROM [TNUC029] WITH (NOLOCK) WHERE [TCoAno] = @AV9Year and [TCoMes] = @AV10Month and [TCoRUC] = @AV11EmpRuc ORDER BY [TCoSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZC2, 100,GxCacheFrequency.OFF ,false,false )
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Buffer indexes alternate value and null flag for the first six columns.
			// TCoSequencial, the sort key, gets no null flag. TCoOrigem, TCoCantidad and TCoSal
			// are all read with getVarchar.
			if ( cursor == 0 )
			{
				((string[]) buf[0])[0] = rslt.getString(1, 12);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((short[]) buf[2])[0] = rslt.getShort(2);
				((bool[]) buf[3])[0] = rslt.wasNull(2);
				((short[]) buf[4])[0] = rslt.getShort(3);
				((bool[]) buf[5])[0] = rslt.wasNull(3);
				((string[]) buf[6])[0] = rslt.getVarchar(4);
				((bool[]) buf[7])[0] = rslt.wasNull(4);
				((string[]) buf[8])[0] = rslt.getVarchar(5);
				((bool[]) buf[9])[0] = rslt.wasNull(5);
				((string[]) buf[10])[0] = rslt.getVarchar(6);
				((bool[]) buf[11])[0] = rslt.wasNull(6);
				((long[]) buf[12])[0] = rslt.getLong(7);
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			base.setParameters( cursor ,  stmt ,  parms );
		}

	}

}
