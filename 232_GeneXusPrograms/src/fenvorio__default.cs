/*
 * Describes how three single-row lookups are run and read back. getCursors builds the static
 * cursor definitions on first use and wraps each one in a ForEachCursor. getResults then copies
 * the current row's columns into the caller's one-element buffers, chosen by cursor index.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Data-access helper holding three single-row lookups: two against the partner table TNUC035
	/// keyed by partner key, one against the system parameters table GALRORIO.
	/// </summary>
	public class fenvorio__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
		};
	}

/// <summary>
/// Shared by all instances; built once by cursorDefinitions and reused on later calls.
/// </summary>
private static CursorDef[] def;
private void cursorDefinitions( )
{
	if ( def == null )
	{
		Object[] prmH00H12;
		 prmH00H12 = new Object[] {
		new ParDef("@AV21Vari_1Usrchaveparceiro",GXType.NChar,40,0){Nullable=false}
		} ;
		Object[] prmH00H13;
		 prmH00H13 = new Object[] {
		} ;
		Object[] prmH00H14;
		 prmH00H14 = new Object[] {
		new ParDef("@AV21Vari_1Usrchaveparceiro",GXType.NChar,40,0){Nullable=false}
		} ;
		// Each query takes TOP 1 ordered by SocSequencial, so a partner key with several rows
		// yields the one with the lowest sequence; NOLOCK reads without taking shared locks.
		def= new CursorDef[] {
			new CursorDef("H00H12", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV21Vari_1Usrchaveparceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00H12,1, GxCacheFrequency.OFF ,false,true )
			,new CursorDef("H00H13", "SELECT TOP 1 [ParCodigo], [ParUseBMSCoreValidations] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00H13,1, GxCacheFrequency.OFF ,false,true )
			,new CursorDef("H00H14", "SELECT TOP 1 [SocSequencial], [SocClaveSocio], [SocProdutosBmsCore] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV21Vari_1Usrchaveparceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00H14,1, GxCacheFrequency.OFF ,false,true )
		};
	}
}

public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
	switch ( cursor )
	{
		// Buffer positions follow the SELECT column order, so changing a query's column list means
		// changing its case here too.
		case 0 :
			((string[]) buf[0])[0] = rslt.getVarchar(1);
			((long[]) buf[1])[0] = rslt.getLong(2);
			return;
		case 1 :
			((long[]) buf[0])[0] = rslt.getLong(1);
			((string[]) buf[1])[0] = rslt.getVarchar(2);
			return;
		// The long text column also records whether it was null, in the fourth buffer.
		case 2 :
			((long[]) buf[0])[0] = rslt.getLong(1);
			((string[]) buf[1])[0] = rslt.getVarchar(2);
			((string[]) buf[2])[0] = rslt.getLongVarchar(3);
			((bool[]) buf[3])[0] = rslt.wasNull(3);
			return;
	}
}

}
}
