/*
 * Holds the SQL cursor definitions used against TNUC007Produtos: cursor 0 reads every row under an
 * update lock, ordered by EmpCodigo then ProCodigo, and cursor 1 writes EmpStatusLicenca for one
 * row by that key pair. getCursors builds the definitions once and wraps them as a read cursor and
 * an update cursor. getResults copies a fetched row of cursor 0 into the caller's buffers, and
 * setParameters binds the three values cursor 1 needs.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;

	namespace GeneXus.Programs {
	public class apupd087_wrapper : GeneXus.Windows.GXJWin
	{
		public apupd087_wrapper( int hnd ,
                                 com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
		}
	}
public class apupd087__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Static, so it is built once for every instance; positions 0 and 1 are the cursor numbers
	/// that getResults and setParameters switch on.
	/// </summary>
	private static CursorDef[] def ;

	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[]{
		 new ForEachCursor(def[0])
		,new UpdateCursor(def[1])
	 };
	}

	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP00LF2;
			prmP00LF2 = new Object[] {
			};
			Object[] prmP00LF3;
			prmP00LF3 = new Object[] {
			new object[]{"@EmpStatusLicenca",SqlDbType.SmallInt,1,0} ,
			new object[]{"@EmpCodigo",SqlDbType.Decimal,10,0} ,
			new object[]{"@ProCodigo",SqlDbType.Decimal,10,0}
			};
			def= new CursorDef[] {
				new CursorDef("P00LF2", "SELECT [EmpChvCript], [EmpChaveParceiro], [EmpCodigo], [EmpLic], [EmpStatusLicenca], [ProCodigo] FROM [TNUC007Produtos] WITH (UPDLOCK) ORDER BY [EmpCodigo], [ProCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LF2,1,0,true,false )
				,new CursorDef("P00LF3", "UPDATE [TNUC007Produtos] SET [EmpStatusLicenca]=@EmpStatusLicenca  WHERE [EmpCodigo] = @EmpCodigo AND [ProCodigo] = @ProCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LF3)
			};
		}
	}

	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
			// Columns 1 to 6 of the SELECT land in buffer slots 0 to 5 in the same order, and
			// EmpChvCript is read as a fixed 32-character string.
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 32);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((string[]) buf[3])[0] = rslt.getVarchar(4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((long[]) buf[5])[0] = rslt.getLong(6);
				return;
	}
	}

	public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
	{
		switch ( cursor )
		{
				case 1 :
				// The binding order follows the UPDATE text: the new status comes first, then the
				// EmpCodigo and ProCodigo key.
				stmt.SetParameter(1, (short)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				stmt.SetParameter(3, (long)parms[2]);
				return;
		}
	}

}

}
