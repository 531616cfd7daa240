/*
 * Declares the three SQL statements a data store provider runs against table TNUC015. They are a
 * row-locking SELECT of UnsCodigo for one UnsTabela, an UPDATE that sets UnsCodigo, and an INSERT
 * that creates the row with UnsMaxCodigo set to 0. getResults copies the SELECT row into the
 * caller's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Data.SqlTypes;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using Artech.Security;
namespace GeneXus.Programs
{
	public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Built once and shared by every instance. The array index is the cursor number callers
		/// pass: 0 is the SELECT, 1 the UPDATE and 2 the INSERT, matching the order in getCursors.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@UnsTabela",GXType.NChar,10,0)} ,1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@UnsCodigo",GXType.Int64,18,0) ,new ParDef("@UnsTabela",GXType.NChar,10,0)})
				,new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@UnsTabela",GXType.NChar,10,0) ,new ParDef("@UnsCodigo",GXType.Int64,18,0)})
				};
			}
		}

		/// <summary>
		/// Only cursor 0 returns rows. buf[0] receives UnsTabela and buf[1] receives UnsCodigo, in
		/// SELECT column order; the other cursors need no mapping.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}
	}

}
