/*
 * Defines one statement: an update that adds 1 to the IctClaUsos counter of TNUC028 rows whose
 * IctClaVenta equals a given code. getCursors builds the shared static definition on first use and
 * returns it as the only update cursor, at index 0. setParameters binds the caller's code to it,
 * and no rows are read back.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
	public class pnuc135__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00GC2;
				 prmP00GC2 = new Object[] {
				new Object[] {"@AV8IctClaVenta",SqlDbType.VarChar,3,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00GC2", "UPDATE [TNUC028] SET [IctClaUsos]=[IctClaUsos] + 1  WHERE [IctClaVenta] = @AV8IctClaVenta", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GC2)
			 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Only cursor 0 exists. parms[0] is cast to String and fills the
					// three-character VarChar placeholder @AV8IctClaVenta.
					stmt.SetParameter(1, (String)parms[0]);
					break;
			}
		}

	}

}
