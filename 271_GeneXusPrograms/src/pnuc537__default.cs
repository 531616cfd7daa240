/*
 * Defines the single cursor P017A2, which reads ParLogRequisicoes and ParCodigo from the first
 * GALRORIO row ordered by ParCodigo, without taking locks, and copies the result into caller
 * buffers. The definition is built once into the static def on the first getCursors call.
 */
using System;
using GeneXus.Data;
using System.Data.SqlTypes;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pnuc537__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] { new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					 new GeneXus.Data.NTier.ADO.CursorDef("P017A2",
					 "SELECT TOP 1 [ParLogRequisicoes], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,
												Object[] buf )
		{
			switch ( cursor )
			{
				// buf[0] receives the text, buf[1] whether that column was null, and buf[2] the
				// code, so callers must supply string, bool and long arrays in that order.
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1) ;
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2) ;
					return;
			}
		}

	}

}
