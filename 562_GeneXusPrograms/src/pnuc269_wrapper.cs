/*
 * Declares the pnuc269 window wrapper and the data-store helper that defines, binds and reads the
 * single cursor used to list the product rows of a company found by its EmpRuc value.
 */
using System;
using System.Data;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Windows;
using com.genexus;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc269_wrapper : GXJWin{
		public pnuc269_wrapper( int hnd , ModelContext jContext ):base( hnd , jContext )
					{
					}
	}

public class pnuc269__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// This field is static, so all instances share it; cursorDefinitions builds it once on first
	/// use and later calls reuse it.
	/// </summary>
	private static CursorDef[] def;
	public ICursor[] getCursors( )
	{
		cursorDefinitions( );
		Cursor[] cmd = new Cursor[1];
		cmd[ 0 ] = new ForEachCursor( def[0])
		;
		return cmd ;
	}

	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP00Q42;
			prmP00Q42 = new Object[] {
			new Object[]{"@AV8EmpRuc",SqlDbType.Char,12,0}
			};
			// Joins TNUC007Produtos to TNUC007 on EmpCodigo and keeps the rows whose EmpRuc equals
			// the 12-character parameter, ordered by company code and then product code.
			def= new CursorDef[] {
					new CursorDef("P00Q42", "SELECT T1.[EmpCodigo], T2.[EmpRuc], T1.[EmpAmbiente], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T2.[EmpRuc] = @AV8EmpRuc ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q42,100, GxCacheFrequency.OFF ,false,false )
			};
		}
	}

	public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
	{
		switch ( cursor )
		{
			// The column order must match the SELECT: company code, the 12-character EmpRuc,
			// EmpAmbiente and product code, each written to slot 0 of its buffer array.
			case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((string[]) buf[1])[0] = rslt.getString(2, 12);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((long[]) buf[3])[0] = rslt.getLong(4);
				return;
		}
	}

	public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
	{
		switch ( cursor )
		{
			// Binds parms[0] as the only parameter; cursor numbers other than 0 do nothing here or
			// in getResults.
			case 0 :
				stmt.SetParameter(1, (string)parms[0]);
				return;
		}
	}

}

}
