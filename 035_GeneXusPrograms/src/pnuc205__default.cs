/*
 * Defines the single SQL Server cursor used by pnuc205. It fetches at most one row from TRPT001
 * that matches an issuer key, a signature date and a sequence number, and copies its three columns
 * into the caller's buffers.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace GeneXus.Programs
{
	public class pnuc205__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
				};
		}

		/// <summary>
		/// Static and built lazily on first use, so every instance shares the same definition
		/// array.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P00LT2", "SELECT TOP 1 [RptSeq], [RptDtaAssinatura], [RptRucEmi] FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @AV43RptRucEmi and [RptDtaAssinatura] = @AV42RptDtaAssinatura and [RptSeq] = @AV41RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV43RptRucEmi",GXType.NVarChar,12,0) ,new ParDef("@AV42RptDtaAssinatura",GXType.Date,8,0) ,new ParDef("@AV41RptSeq",GXType.Int32,5,0)}, 1, GxCacheFrequency.OFF, false, true)
				 };
			 }
		}

		public void getResults( int cursor ,
			 IFieldGetter rslt ,
			 Object[] buf )
		{
			switch ( cursor )
			{
					// The buffer order follows the SELECT list. The third column is read with a
					// length of 12, matching the size of its NVarChar parameter.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((string[]) buf[2])[0] = rslt.getString(3, 12);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
			 IFieldSetter stmt ,
			 Object[] parms )
		{
			// Binding is delegated to the base helper, which uses the ParDef list declared with
			// the cursor.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
