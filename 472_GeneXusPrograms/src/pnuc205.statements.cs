/*
 * Describes one SQL query that looks up at most one TRPT001 row by RptRucEmi, RptDtaAssinatura and
 * RptSeq. getCursors builds the query definition if needed and wraps it in a for-each cursor.
 * setParameters binds the three key values in positional order. getResults copies the returned
 * columns into the caller's single-element buffer arrays. Cursor index 0 is the only one handled;
 * any other index does nothing.
 */
using System;
using System.Data;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class pnuc205__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = ( ForEachCursor ) new ForEachCursor(def[0]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// The definition array is static, so it is built on the first call and shared by all
			// instances afterwards.
			if ( def == null )
			{
				Object[] prmP00LT2;
				prmP00LT2 = new Object[] {
				new Object[] {"@AV43RptRucEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@AV42RptDtaAssinatura",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV41RptSeq",SqlDbType.Int,5,0}
				} ;
				def = new CursorDef[] {
					new CursorDef("P00LT2", "SELECT TOP 1 [RptSeq], [RptDtaAssinatura], [RptRucEmi] FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @AV43RptRucEmi and [RptDtaAssinatura] = @AV42RptDtaAssinatura and [RptSeq] = @AV41RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LT2,1, GxCacheFrequency.OFF ,false,true )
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
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((String[]) buf[2])[0] = rslt.getString(3, 12);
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
					// The argument positions must match the order of prmP00LT2: the Char(12) key,
					// then the date, then the integer sequence.
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					return;
			}
		}

	}

}
