/*
 * Holds the SQL for reading and maintaining TNUC043 rows, each a CotUIValor stored against the
 * short integer key CotUIAno, and copies fetched columns into caller buffers. getCursors ensures
 * the shared table of definitions exists and wraps each one so its index becomes the cursor
 * number. Positions 4 to 6 are the INSERT, UPDATE and DELETE and produce no rows for getResults.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the business component tnuc043_bc (054_GeneXusPrograms/src/tnuc043_bc.cs): the table TNUC043, keyed by CotUIAno.
	/// </summary>
	public class tnuc043_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Filled once on first use, then shared by all instances.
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
				Object[] prmBC002H2;
				 prmBC002H2 = new Object[] {
				new ParDef("@CotUIAno",GXType.Int16,4,0)
				} ;
				Object[] prmBC002H3;
				 prmBC002H3 = new Object[] {
				new ParDef("@CotUIAno",GXType.Int16,4,0)
				} ;
				Object[] prmBC002H4;
				 prmBC002H4 = new Object[] {
				new ParDef("@CotUIAno",GXType.Int16,4,0)
				} ;
				Object[] prmBC002H5;
				 prmBC002H5 = new Object[] {
				new ParDef("@CotUIAno",GXType.Int16,4,0)
				} ;
				// CotUIValor is declared with size 7 and 4 decimals and is not marked nullable, so
				// every insert must supply a value for it.
				Object[] prmBC002H6;
				 prmBC002H6 = new Object[] {
				new ParDef("@CotUIAno",GXType.Int16,4,0) ,
				new ParDef("@CotUIValor",GXType.Decimal,7,4)
				} ;
				// Value before key, the order their placeholders appear in the UPDATE text.
				Object[] prmBC002H7;
				 prmBC002H7 = new Object[] {
				new ParDef("@CotUIValor",GXType.Decimal,7,4) ,
				new ParDef("@CotUIAno",GXType.Int16,4,0)
				} ;
				Object[] prmBC002H8;
				 prmBC002H8 = new Object[] {
				new ParDef("@CotUIAno",GXType.Int16,4,0)
				} ;
				Object[] prmBC002H9;
				 prmBC002H9 = new Object[] {
				new ParDef("@CotUIAno",GXType.Int16,4,0)
				} ;
				// Only cursor 0 takes UPDLOCK, keeping the row locked for a later update or delete
				// in the same transaction; the other reads use NOLOCK. Cursor 3 returns just the
				// key to show whether a row for that CotUIAno is present.
				def= new CursorDef[] {
					new CursorDef("BC002H2", "SELECT [CotUIAno], [CotUIValor] FROM [TNUC043] WITH (UPDLOCK) WHERE [CotUIAno] = @CotUIAno ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002H2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC002H3", "SELECT [CotUIAno], [CotUIValor] FROM [TNUC043] WITH (NOLOCK) WHERE [CotUIAno] = @CotUIAno ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002H3,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC002H4", "SELECT TM1.[CotUIAno], TM1.[CotUIValor] FROM [TNUC043] TM1 WITH (NOLOCK) WHERE TM1.[CotUIAno] = @CotUIAno ORDER BY TM1.[CotUIAno]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC002H4,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC002H5", "SELECT [CotUIAno] FROM [TNUC043] WITH (NOLOCK) WHERE [CotUIAno] = @CotUIAno  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC002H5,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC002H6", "INSERT INTO [TNUC043]([CotUIAno], [CotUIValor]) VALUES(@CotUIAno, @CotUIValor)", GxErrorMask.GX_NOMASK,prmBC002H6)
					,new CursorDef("BC002H7", "UPDATE [TNUC043] SET [CotUIValor]=@CotUIValor  WHERE [CotUIAno] = @CotUIAno", GxErrorMask.GX_NOMASK,prmBC002H7)
					,new CursorDef("BC002H8", "DELETE FROM [TNUC043]  WHERE [CotUIAno] = @CotUIAno", GxErrorMask.GX_NOMASK,prmBC002H8)
					,new CursorDef("BC002H9", "SELECT TM1.[CotUIAno], TM1.[CotUIValor] FROM [TNUC043] TM1 WITH (NOLOCK) WHERE TM1.[CotUIAno] = @CotUIAno ORDER BY TM1.[CotUIAno]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC002H9,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
		{
			// Resolves to the setParameters inherited from DataStoreHelperBase.
			setParameters( cursor, stmt, buf );
		}
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			// Unlisted cursor numbers, such as the write cursors, leave buf untouched.
			switch ( cursor )
			{
				case 0 :
				case 1 :
				case 2 :
				// Full-row reads put CotUIAno as a short in buf[0] and CotUIValor as a decimal in
				// buf[1]. No null flag is read, because neither column is declared nullable.
				case 7 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					return;
				case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
			}
		}

	}

}
