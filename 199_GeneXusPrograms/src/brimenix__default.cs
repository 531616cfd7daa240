/*
 * Reads at most one row from TNUC011 for the fixed code 23 and copies its five columns into
 * caller-supplied buffers. getCursors builds the single cursor definition once, on first use, and
 * getResults then fills the buffers for each fetched row.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class brimenix__default : DataStoreHelperBase , IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
		};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmH00G92;
				 prmH00G92 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("H00G92", "SELECT TOP 1 [WsvCodigo], [WsvProtocolo], [WsvServidor], [WsvPorta], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 23 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00G92,1, GxCacheFrequency.OFF ,true,true )
				 };
			}
		}

		private static CursorDef[] def;
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// Column 4 can be null, so its null flag goes into buf[4] right after its value.
				// This pushes the fifth column into buf[5], so the buffer index runs one ahead of
				// the column number from there on.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					break;
			}
		}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

	}

}
