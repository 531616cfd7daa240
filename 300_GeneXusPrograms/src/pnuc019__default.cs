/*
 * Supplies the SQL for a counter kept per UnsTabela in TNUC015. There are three statements: a
 * locked read of one table's row, an update of its UnsCodigo, and an insert of a new row whose
 * UnsMaxCodigo starts at 0. getCursors exposes these by position, getResults copies the read's two
 * columns into the caller's buffers, and parameter binding is left to the base class.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Array positions match def: 0 is the read, 1 the update and 2 the insert.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// The definitions are static and built on first use, so every instance shares one set.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP001B2;
				 prmP001B2 = new Object[] {
				 new ParDef("@UnsTabela",GXType.NChar,10,0)
				};
				 // Parameter order follows the placeholders in the UPDATE text, value first and
				 // then key. The INSERT's order differs to match its own text.
				 Object[] prmP001B3;
				 prmP001B3 = new Object[] {
				 new ParDef("@UnsCodigo",GXType.NInt8,18,0) ,
				 new ParDef("@UnsTabela",GXType.NChar,10,0)
				};
				 Object[] prmP001B4;
				 prmP001B4 = new Object[] {
				 new ParDef("@UnsTabela",GXType.NChar,10,0) ,
				 new ParDef("@UnsCodigo",GXType.NInt8,18,0)
				};
				 // UPDLOCK on the read keeps an update lock on the matched row until the
				 // transaction ends. Two transactions therefore cannot both read the same
				 // UnsCodigo before one of them updates it.
				 def = new CursorDef[] {
					new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001B3)
					,new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP001B4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 (UnsTabela) goes into a string buffer and column 2 (UnsCodigo) into
					// a long buffer. The other cursors return no rows to copy.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
