/*
 * Defines the one cursor of a data store, which fetches at most one row of table TNUC007RUT whose
 * EmpRuc equals a given RUC and returns EmpRuc and EmpVOCChave. getCursors builds the definitions
 * on first use, setParameters binds the RUC, and getResults copies the two columns into caller
 * buffers.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs
{
	public class norvato__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definition is built once and shared by every instance.
			if ( def == null )
			{
				Object[] prmH00ES2;
				 prmH00ES2 = new Object[] {
				new Object[] {"@AV108Var_1Rucempresa",SqlDbType.Char,12,0}
				};
				def= new CursorDef[] {
					new CursorDef("H00ES2", "SELECT TOP 1 [EmpRuc], [EmpVOCChave] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV108Var_1Rucempresa ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00ES2, 1,GxCacheFrequency.OFF ,true,true )
				};
			}
		}
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// buf[2] records whether EmpVOCChave was null, so callers can tell a null key from
				// an empty one.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The one parameter of cursor 0 is a 12-character Char RUC.
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

	}

}
