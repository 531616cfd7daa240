/*
 * Defines data access for a per-table counter in TNUC015, keyed by UnsTabela. It has a select that
 * reads the row under UPDLOCK, an update that stores a new UnsCodigo, and an insert that creates
 * the row with UnsMaxCodigo set to zero. getCursors wraps these as cursors 0, 1 and 2.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Security;
namespace GeneXus.Programs {
	public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Array position is the cursor number callers pass, matching the order of def.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
		 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static and built only on the first call, so later instances
			// reuse them.
			if ( def == null )
			{
				 Object[] prmP001B2;
				 prmP001B2 = new Object[] {
				 new ParDef("@UnsTabela",GXType.NChar,10,0)
				};
				 Object[] prmP001B3;
				 prmP001B3 = new Object[] {
				 new ParDef("@UnsCodigo",GXType.Int64,18,0) ,
				 new ParDef("@UnsTabela",GXType.NChar,10,0)
				};
				 Object[] prmP001B4;
				 prmP001B4 = new Object[] {
				 new ParDef("@UnsTabela",GXType.NChar,10,0) ,
				 new ParDef("@UnsCodigo",GXType.Int64,18,0)
				};
				 def = new CursorDef[] {
					new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001B2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP001B3)
					,new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK, prmP001B4)
				 };
			}
		}

		public void getResults( int cursor ,
															 IFieldGetter rslt ,
															 Object[] buf )
		{
			switch ( cursor )
			{
					// Only the select returns rows: column 1 goes to buf[0][0] and column 2 to
					// buf[1][0].
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

	}

}
