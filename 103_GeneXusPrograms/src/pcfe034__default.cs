/*
 * Reads the rows of TCFE002CFEs that match one company code and one lot code, ordered by those
 * keys, and returns each row's CFE type, series and number. getCursors builds the shared cursor
 * definitions once, then wraps the only one in a ForEachCursor; getResults copies each fetched row
 * into buffers supplied by the caller.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using System;

namespace GeneXus.Programs
{
	public class pcfe034__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once and shared by every instance; null means they
		/// are not built yet.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors;
			cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			return cursors;
		}
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP002C2;
				prmP002C2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV25EmpCodigo",  GXType.Decimal, 10, 0) ,
				new GeneXus.Data.ADO.ParDef("@AV26LotCodigo",  GXType.Decimal, 10, 0)
				};
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P002C2", "SELECT [LotCodigo], [EmpCodigo], [LotCFETipo], [LotCFESerie], [LotCFENumero] FROM [TCFE002CFEs] WITH (NOLOCK) WHERE [EmpCodigo] = @AV25EmpCodigo and [LotCodigo] = @AV26LotCodigo ORDER BY [EmpCodigo], [LotCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C2, 100,GxCacheFrequency.OFF,true,false )
				};
			}
		}
		public void getResults( int cursor ,
					IFieldGetter rslt ,
					Object[] buf )
		{
			switch ( cursor )
			{
				// The indices 1–5 follow the SELECT list order, so buf[0] receives LotCodigo and
				// buf[1] receives EmpCodigo; reordering the query's columns means changing these
				// indices too. Any other cursor number writes nothing.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
			}
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
					IFieldSetter stmt ,
					Object[] parms )
		{
			// The base helper binds the values for @AV25EmpCodigo and @AV26LotCodigo, which are
			// declared above as 10-digit decimals.
			base.setParameters(cursor, stmt, parms);
			return;
		}

	}

}
