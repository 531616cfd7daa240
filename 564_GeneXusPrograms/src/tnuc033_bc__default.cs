/*
 * Holds the SQL for reading, inserting, updating and deleting TNUC033 rows by their numeric
 * CCECodigo, and copies fetched columns into caller buffers. getCursors fills the shared statement
 * table once. It then wraps each entry in a ForEachCursor for reads or an UpdateCursor for the
 * three writes at positions 4 to 6. That position is the cursor number getResults switches on.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the business component tnuc033_bc (460_GeneXusPrograms/src/tnuc033_bc.cs): the table TNUC033, keyed by CCECodigo.
	/// </summary>
	public class tnuc033_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once and shared; their order fixes every cursor
		/// number.
		/// </summary>
		private static CursorDef[] def;
		public virtual ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new UpdateCursor(def[4]), new UpdateCursor(def[5]), new UpdateCursor(def[6]), new ForEachCursor(def[7]) };
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmBC001S2;
				 prmBC001S2 = new Object[] {
				new ParDef("@CCECodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC001S3;
				 prmBC001S3 = new Object[] {
				new ParDef("@CCECodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC001S4;
				 prmBC001S4 = new Object[] {
				new ParDef("@CCECodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC001S5;
				 prmBC001S5 = new Object[] {
				new ParDef("@CCECodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC001S6;
				 prmBC001S6 = new Object[] {
				new ParDef("@CCECodigo",GXType.Int64,10,0) ,
				new ParDef("@CCEDescricao",GXType.NVarChar,40,0){Nullable=true}
				} ;
				// CCEDescricao comes before the key, as in the UPDATE text, where the SET
				// placeholder precedes the WHERE one.
				Object[] prmBC001S7;
				 prmBC001S7 = new Object[] {
				new ParDef("@CCEDescricao",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@CCECodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC001S8;
				 prmBC001S8 = new Object[] {
				new ParDef("@CCECodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC001S9;
				 prmBC001S9 = new Object[] {
				new ParDef("@CCECodigo",GXType.Int64,10,0)
				} ;
				// Cursor 0 locks the row with UPDLOCK until the transaction ends; the remaining
				// reads use NOLOCK and do not wait for writers. Cursor 3 selects only the key,
				// showing whether a row with that code exists.
				def= new CursorDef[] {
					new CursorDef("BC001S2", "SELECT [CCECodigo], [CCEDescricao] FROM [TNUC033] WITH (UPDLOCK) WHERE [CCECodigo] = @CCECodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001S2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001S3", "SELECT [CCECodigo], [CCEDescricao] FROM [TNUC033] WITH (NOLOCK) WHERE [CCECodigo] = @CCECodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001S3,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001S4", "SELECT TM1.[CCECodigo], TM1.[CCEDescricao] FROM [TNUC033] TM1 WITH (NOLOCK) WHERE TM1.[CCECodigo] = @CCECodigo ORDER BY TM1.[CCECodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001S4,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001S5", "SELECT [CCECodigo] FROM [TNUC033] WITH (NOLOCK) WHERE [CCECodigo] = @CCECodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001S5,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001S6", "INSERT INTO [TNUC033]([CCECodigo], [CCEDescricao]) VALUES(@CCECodigo, @CCEDescricao)", GxErrorMask.GX_NOMASK,prmBC001S6)
					,new CursorDef("BC001S7", "UPDATE [TNUC033] SET [CCEDescricao]=@CCEDescricao  WHERE [CCECodigo] = @CCECodigo", GxErrorMask.GX_NOMASK,prmBC001S7)
					,new CursorDef("BC001S8", "DELETE FROM [TNUC033]  WHERE [CCECodigo] = @CCECodigo", GxErrorMask.GX_NOMASK,prmBC001S8)
					,new CursorDef("BC001S9", "SELECT TM1.[CCECodigo], TM1.[CCEDescricao] FROM [TNUC033] TM1 WITH (NOLOCK) WHERE TM1.[CCECodigo] = @CCECodigo ORDER BY TM1.[CCECodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001S9,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
		{
			// Calls the setParameters this class inherits from DataStoreHelperBase.
			setParameters( cursor, stmt, buf );
		}
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			// Cursor numbers without a case, including the writes, leave buf unchanged.
			switch ( cursor )
			{
				case 0 :
				case 1 :
				case 2 :
				// Full-row reads put the code in buf[0] and the description in buf[1]. buf[2]
				// records whether that description was NULL, since the column is nullable.
				case 7 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				// Key-only read, filling buf[0] alone.
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

	}

}
