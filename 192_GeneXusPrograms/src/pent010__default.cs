/*
 * Defines the two SQL cursors a data-store provider runs for its owning procedure, and copies
 * query rows into caller buffers. getCursors builds the shared static definitions on first use. It
 * then wraps cursor 0 as a row-reading query and cursor 1 as an update, so callers address them by
 * those indexes.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pent010__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cmdBuffs=new Cursor[ 2];
			cmdBuffs[0] = new ForEachCursor(def[0]) ;
			cmdBuffs[1] = new UpdateCursor(def[1]) ;
			return cmdBuffs;
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00FZ2 ;
				prmP00FZ2 = new Object[] {
				new ParDef("@AV30EmpRuc",GXType.NVarChar,12,0)
				};
				Object[] prmP00FZ3 ;
				prmP00FZ3 = new Object[] {
				new ParDef("@EntAnlRepCodigo",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@AV10SDTC_1Caratula_1Rucemisor",GXType.NVarChar,12,0) ,
				new ParDef("@AV15SDTC_2Tipocfe",GXType.Int16,3,0) ,
				new ParDef("@AV15SDTC_3Serie",GXType.NChar,2,0) ,
				new ParDef("@AV15SDTC_4Nrocfe",GXType.Int32,7,0)
				};
				// Cursor 0 reads at most one TNUC007 row by EmpRuc. Cursor 1 sets EntEstado to 6
				// and stores EntAnlRepCodigo, which may be null, on the TENT001 rows that match
				// issuer RUC, type, series and number.
				def= new CursorDef[] {
					new CursorDef("P00FZ2", "SELECT TOP 1 [EmpRuc], [EmpTxtLimiteCAE], [EmpLimiteCAE], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV30EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FZ2,1,GxCacheFrequency.OFF ,false,true ),
					new CursorDef("P00FZ3", "UPDATE [TENT001] SET [EntAnlRepCodigo]=@EntAnlRepCodigo, [EntEstado]=6  WHERE ([EntRutEmi] = @AV10SDTC_1Caratula_1Rucemisor) AND ([EntTipo] = @AV15SDTC_2Tipocfe) AND ([EntSerie] = @AV15SDTC_3Serie) AND ([EntNumero] = @AV15SDTC_4Nrocfe)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00FZ3)
				};
			}
		}

		public void getResults( int cursor ,
                     IFieldGetter rslt ,
                     Object[] buf )
		{
			switch ( cursor )
			{
				// Each wasNull call follows the read of the same column, so buf[2] and buf[4] flag
				// nulls in columns 2 and 3.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 12);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					return;
			}
		}

	}

}
