/*
 * Defines the three SQL Server statements this procedure runs against TNUC015, all keyed by
 * UnsTabela. Cursor 0 reads the row under UPDLOCK, cursor 1 updates its UnsCodigo, and cursor 2
 * inserts a new row with UnsMaxCodigo 0. getCursors returns them in that index order, and
 * getResults copies the row read by cursor 0 into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// Positions must match def: index 0 is a read cursor, and indexes 1 and 2 are write
			// cursors.
			return new Cursor[]{ new ForEachCursor(def[0]), new UpdateCursor(def[1]), new UpdateCursor(def[2]) };
		}
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			// def is static, so the definitions are built once and shared by every instance.
			if ( def == null )
			{
				 Object[] prmP001B2;
				 prmP001B2 = new Object[] {
				 new ParDef("@UnsTabela",GXType.VarChar,10,0)
				 };
				 Object[] prmP001B3;
				 prmP001B3 = new Object[] {
				 new ParDef("@UnsCodigo",GXType.Decimal,18,0) ,
				 new ParDef("@UnsTabela",GXType.VarChar,10,0)
				 };
				 Object[] prmP001B4;
				 prmP001B4 = new Object[] {
				 new ParDef("@UnsTabela",GXType.VarChar,10,0) ,
				 new ParDef("@UnsCodigo",GXType.Decimal,18,0)
				 };
				 // Each parameter list follows the placeholder order of its statement. UPDLOCK
				 // makes SQL Server hold update locks on the row it reads, so another session
				 // running the same select for that UnsTabela waits until this transaction ends.
				 def = new CursorDef[] {
					 new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001B2, 1, GxCacheFrequency.OFF, true, true),
					 new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001B3),
					 new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK, prmP001B4)
				 };
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// UnsTabela goes to buf[0] and UnsCodigo to buf[1], each at element 0.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
		{
			setParameters(cursor, stmt, parms);
		}

	}

}
