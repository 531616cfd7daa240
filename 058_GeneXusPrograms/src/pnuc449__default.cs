/*
 * Defines the single SQL Server query that reads the year and value row of TNUC043 for one year,
 * and copies its columns into the caller's buffers. The cursor definitions are static, built once
 * on the first getCursors call, and then shared by every instance.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc449__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
 {
	 private static GeneXus.Data.NTier.ADO.CursorDef[] def;
 	 public GeneXus.Data.NTier.ICursor[] getCursors( )
	 {
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			 new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
		};
	}

	private void cursorDefinitions()
	{
		if ( def == null ) {
			 Object[] prmP01202;
			 // The one parameter is the year, which fills @AV8anoAtual in the query text.
			 prmP01202 = new Object[] {
			new GeneXus.Data.ADO.ParDef("@AV8anoAtual", GeneXus.Data.GXType.Int16,4,0)
			} ;
			 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P01202", "SELECT TOP 1 [CotUIAno], [CotUIValor] FROM [TNUC043] WITH (NOLOCK) WHERE [CotUIAno] = @AV8anoAtual ORDER BY [CotUIAno] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01202,1, GxCacheFrequency.OFF ,false,true )
			};
			}
		}

	public void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
{
	switch ( cursor )
	{
		// Column 1 goes to the short buffer and column 2 to the decimal buffer, matching the
		// SELECT order.
		case 0 :
			((short[]) buf[0])[0] = rslt.getShort(1);
			((decimal[]) buf[1])[0] = rslt.getDecimal(2);
			return;
	}
}

}

}
