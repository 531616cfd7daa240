/*
 * Declares the SQL cursors for a procedure that reads one BlackList row by email and writes back
 * its block count. Cursor 0 selects the row with UPDLOCK, so the row stays locked against other
 * writers for the rest of the transaction. Cursors 1 and 2 run the same UPDATE of BlkCantBloqueos,
 * keyed by BlkEmail. getResults copies cursor 0's columns into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Messaging.Common;
using GeneXus.Encryption;
using GeneXus.Search;
using GeneXus ;
using GeneXus.Procedure;

namespace GeneXus.Programs.blacklistemails
{
	public class incrementarbloqueos__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			   new ForEachCursor(def[0]) ,
			   new UpdateCursor(def[1]) ,
			   new UpdateCursor(def[2])
			 };
		}

		/// <summary>
		/// Static, so all instances share it; cursorDefinitions builds it on first use and reuses
		/// it afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01CG2;
				 prmP01CG2 = new Object[] {
				 new ParDef("@AV9BlkEmail",GXType.NVarChar,100,0)
				 };
				 Object[] prmP01CG3;
				 prmP01CG3 = new Object[] {
				 new ParDef("@BlkCantBloqueos",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@BlkEmail",GXType.NVarChar,100,0)
				 };
				 Object[] prmP01CG4;
				 prmP01CG4 = new Object[] {
				 new ParDef("@BlkCantBloqueos",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@BlkEmail",GXType.NVarChar,100,0)
				 };
				 def= new CursorDef[] {
					  new CursorDef("P01CG2", "SELECT TOP 1 [BlkEmail], [BlkCantBloqueos] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV9BlkEmail ORDER BY [BlkEmail] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,prmP01CG2,1, GxCacheFrequency.OFF ,true,true )
					 ,new CursorDef("P01CG3", "UPDATE [BlackList] SET [BlkCantBloqueos]=@BlkCantBloqueos  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CG3)
					 ,new CursorDef("P01CG4", "UPDATE [BlackList] SET [BlkCantBloqueos]=@BlkCantBloqueos  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CG4)
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Buffer order is email, count, then a null flag, so a caller can tell a NULL
					// count from a stored 0.
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
			}
		}

	}

}
