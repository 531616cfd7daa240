/*
 * Supplies the two read-only lookups for a company: cursor 0 reads EmpCodigo and EmpRuc from
 * TNUC007 for a given EmpCodigo, and cursor 1 checks TNUC007Produtos for that EmpCodigo with
 * ProCodigo 24. Both are TOP 1 reads taken WITH (NOLOCK). getCursors wraps statement definitions
 * that are built once and kept in a static array. setParameters binds the single EmpCodigo
 * parameter before a cursor executes, and getResults copies each fetched row into the caller's
 * one-element buffers by cursor index.
 */
using System;
using System.Data;
using System.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc220__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and then reused by every instance, because the null
		/// check skips any rebuild; positions 0 and 1 must match the cursor numbers in getResults
		/// and setParameters.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cmd = new Cursor[2];
			cmd[0] = new ForEachCursor(def[0]);
			cmd[1] = new ForEachCursor(def[1]);
			return cmd ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00MN2;
				 prmP00MN2 = new Object[] {
				new Object[] {"@AV11EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP00MN3;
				 prmP00MN3 = new Object[] {
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00MN2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MN2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00MN3", "SELECT TOP 1 [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [ProCodigo] = 24 ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MN3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 goes into a long buffer, and column 2 is read as a string of length
					// 12; the buffer order must match the arrays the caller registered for this
					// cursor.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						break;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						break;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// Each cursor has exactly one parameter, which is passed in as a long
						// although its definition declares a decimal(10,0).
						stmt.SetParameter(1, (long)parms[0]);
						break;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						break;
			}
		}

	}

}
