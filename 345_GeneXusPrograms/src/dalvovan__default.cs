/*
 * Defines one read-only cursor: a parameterless query that takes the first row of GALRORIO in
 * ParCodigo order and returns two columns. getCursors builds the cursor definition on first use,
 * setParameters has nothing to bind, and getResults copies the row into the caller's typed buffers
 * by position.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
	public class dalvovan__default : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			{
				Object[] prmP00Q62;
				prmP00Q62 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P00Q62", "SELECT TOP 1 [ParQtdDocRequisicao], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q62,1, 0 ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read as a short, and its null flag goes separately into buf[1] so a
				// null can be told apart from zero. Column 2 is read as a long into buf[2].
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2) ;
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

	}

}
