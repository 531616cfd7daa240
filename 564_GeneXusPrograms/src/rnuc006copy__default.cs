using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	/// <summary>
	/// The statement of rnuc006copy (no part holds it), as rnuc006's first: cursor 0 (P00TM2) the
	/// first branch (TNUC007) of the company code of the report's filter, with its name.
	/// </summary>
	public class rnuc006copy__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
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
			 Object[] prmP00TM2;
			 prmP00TM2 = new Object[] {
			 new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0)
			 };
			def= new CursorDef[] {
				new CursorDef("P00TM2", "SELECT TOP 1 [EmpCodigo], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TM2, 1,GxCacheFrequency.OFF ,false,true )
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			if ( cursor == 0 )
			{
				((long[]) buf[0])[0] = rslt.getLong(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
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
