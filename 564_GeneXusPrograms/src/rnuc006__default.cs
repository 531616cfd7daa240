using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	/// <summary>
	/// The statements of rnuc006 (no part holds them), from its calls and its comments: cursor 0
	/// (P00KA2) the first branch (TNUC007) of the company code of the report's filter, with its name;
	/// cursor 1 (P00KA3) the first company (TNUC007RUT) of a RUC, with its business name.
	/// </summary>
	public class rnuc006__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0]),
				new ForEachCursor(def[1]) };
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
			 Object[] prmP00KA2;
			 prmP00KA2 = new Object[] {
			 new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0)
			 };
			 Object[] prmP00KA3;
			 prmP00KA3 = new Object[] {
			 new ParDef("@AV40EmpRuc",GXType.Char,12,0)
			 };
			def= new CursorDef[] {
				new CursorDef("P00KA2", "SELECT TOP 1 [EmpCodigo], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KA2, 1,GxCacheFrequency.OFF ,false,true ),
				new CursorDef("P00KA3", "SELECT TOP 1 [EmpRuc], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV40EmpRuc ORDER BY [EmpRuc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KA3, 1,GxCacheFrequency.OFF ,false,true )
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
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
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
