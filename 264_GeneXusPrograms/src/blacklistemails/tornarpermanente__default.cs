/*
 * Holds the three statements run against the BlackList table for one email: cursor 0 reads the row
 * under an update lock, and cursors 1 and 2 are identical UPDATEs that set BlkTipo and
 * BlkFechaLiberacion, both nullable. The index a caller passes to the data-store provider picks
 * the cursor by its position in the array that getCursors returns.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
namespace GeneXus.Programs.blacklistemails
{
	public class tornarpermanente__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Built once on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01CI2;
				prmP01CI2 = new Object[] {
				new ParDef("@AV8BlkEmail",GXType.NVarChar,100,0)
				};
				Object[] prmP01CI3;
				prmP01CI3 = new Object[] {
				new ParDef("@BlkTipo",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@BlkEmail",GXType.NVarChar,100,0)
				};
				Object[] prmP01CI4;
				prmP01CI4 = new Object[] {
				new ParDef("@BlkTipo",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@BlkEmail",GXType.NVarChar,100,0)
				};
				// TOP 1 with UPDLOCK holds an update lock on the matching row until the
				// transaction ends, so another transaction asking for the same lock waits between
				// this read and the update.
				def = new CursorDef[] {
				 new CursorDef("P01CI2", "SELECT TOP 1 [BlkEmail], [BlkTipo], [BlkFechaLiberacion] FROM [BlackList] WITH (UPDLOCK) WHERE [BlkEmail] = @AV8BlkEmail ORDER BY [BlkEmail] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01CI2, 1, GxCacheFrequency.OFF, true, true)
				,new CursorDef("P01CI3", "UPDATE [BlackList] SET [BlkTipo]=@BlkTipo, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01CI3)
				,new CursorDef("P01CI4", "UPDATE [BlackList] SET [BlkTipo]=@BlkTipo, [BlkFechaLiberacion]=@BlkFechaLiberacion  WHERE [BlkEmail] = @BlkEmail", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01CI4)
				};
			}
		}

		public void getResults( int cursor ,
			 IFieldGetter rslt ,
			 Object[] buf )
		{
			// Only cursor 0 returns rows; the UPDATE cursors need no result mapping. Type and
			// release date are each followed by their null flag.
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
			 IFieldSetter stmt ,
			 object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
