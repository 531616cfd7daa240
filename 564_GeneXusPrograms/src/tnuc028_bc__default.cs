/*
 * Defines the SQL statements that read, insert, update and delete TNUC028 rows by their
 * IctClaVenta value, and copies each fetched row into buffers the caller supplies. getCursors
 * first makes sure the shared statement table exists. It then wraps each definition in a cursor
 * whose array position is the cursor number the data layer later passes to setParameters and
 * getResults. Reads become ForEachCursor objects and the three writes become UpdateCursor objects,
 * so only read cursors ever have rows for getResults.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the business component tnuc028_bc (464_GeneXusPrograms/src/tnuc028_bc.cs): the sales classes table
	/// TNUC028, keyed by IctClaVenta.
	/// </summary>
	public class tnuc028_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and then shared by every instance; index i here is
		/// cursor number i in getCursors and getResults.
		/// </summary>
		private static CursorDef[] def;
		public virtual ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions 4 to 6 hold the INSERT, UPDATE and DELETE, which return no rows;
			// reordering this array or def would make getResults fill buffers from the wrong
			// statement.
			return new Cursor[]{ new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new UpdateCursor(def[4]), new UpdateCursor(def[5]), new UpdateCursor(def[6]), new ForEachCursor(def[7]) };
		}
		private void cursorDefinitions( )
		{
			// Later calls keep the existing table, so the parameter arrays below are built only
			// once.
			if ( def == null )
			{
				Object[] prmBC001E2;
				 prmBC001E2 = new Object[] {
				new ParDef("@IctClaVenta",GXType.NVarChar,40,0)
				} ;
				Object[] prmBC001E3;
				 prmBC001E3 = new Object[] {
				new ParDef("@IctClaVenta",GXType.NVarChar,40,0)
				} ;
				Object[] prmBC001E4;
				 prmBC001E4 = new Object[] {
				new ParDef("@IctClaVenta",GXType.NVarChar,40,0)
				} ;
				Object[] prmBC001E5;
				 prmBC001E5 = new Object[] {
				new ParDef("@IctClaVenta",GXType.NVarChar,40,0)
				} ;
				Object[] prmBC001E6;
				 prmBC001E6 = new Object[] {
				new ParDef("@IctClaVenta",GXType.NVarChar,40,0) ,
				new ParDef("@IctClaDescripcion",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@IctClaDetalle",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@IctClaGlosa",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@IctClaUsos",GXType.Int64,10,0)
				} ;
				// Lists the four data columns before the key, in the order their placeholders
				// appear in the UPDATE text; the INSERT list above instead follows its column
				// list.
				Object[] prmBC001E7;
				 prmBC001E7 = new Object[] {
				new ParDef("@IctClaDescripcion",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@IctClaDetalle",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@IctClaGlosa",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@IctClaUsos",GXType.Int64,10,0) ,
				new ParDef("@IctClaVenta",GXType.NVarChar,40,0)
				} ;
				Object[] prmBC001E8;
				 prmBC001E8 = new Object[] {
				new ParDef("@IctClaVenta",GXType.NVarChar,40,0)
				} ;
				Object[] prmBC001E9;
				 prmBC001E9 = new Object[] {
				new ParDef("@IctClaVenta",GXType.NVarChar,40,0)
				} ;
				// Cursor 0 reads WITH (UPDLOCK), so the row stays locked until the transaction
				// ends, ready for a following write; cursors 1 to 3 and 7 use NOLOCK and do not
				// wait on writers. Cursor 3 reads back only the key, which shows whether the row
				// is there.
				def= new CursorDef[] {
					new CursorDef("BC001E2", "SELECT [IctClaVenta], [IctClaDescripcion], [IctClaDetalle], [IctClaGlosa], [IctClaUsos] FROM [TNUC028] WITH (UPDLOCK) WHERE [IctClaVenta] = @IctClaVenta ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001E3", "SELECT [IctClaVenta], [IctClaDescripcion], [IctClaDetalle], [IctClaGlosa], [IctClaUsos] FROM [TNUC028] WITH (NOLOCK) WHERE [IctClaVenta] = @IctClaVenta ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E3,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001E4", "SELECT TM1.[IctClaVenta], TM1.[IctClaDescripcion], TM1.[IctClaDetalle], TM1.[IctClaGlosa], TM1.[IctClaUsos] FROM [TNUC028] TM1 WITH (NOLOCK) WHERE TM1.[IctClaVenta] = @IctClaVenta ORDER BY TM1.[IctClaVenta]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E4,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001E5", "SELECT [IctClaVenta] FROM [TNUC028] WITH (NOLOCK) WHERE [IctClaVenta] = @IctClaVenta  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E5,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001E6", "INSERT INTO [TNUC028]([IctClaVenta], [IctClaDescripcion], [IctClaDetalle], [IctClaGlosa], [IctClaUsos]) VALUES(@IctClaVenta, @IctClaDescripcion, @IctClaDetalle, @IctClaGlosa, @IctClaUsos)", GxErrorMask.GX_NOMASK,prmBC001E6)
					,new CursorDef("BC001E7", "UPDATE [TNUC028] SET [IctClaDescripcion]=@IctClaDescripcion, [IctClaDetalle]=@IctClaDetalle, [IctClaGlosa]=@IctClaGlosa, [IctClaUsos]=@IctClaUsos  WHERE [IctClaVenta] = @IctClaVenta", GxErrorMask.GX_NOMASK,prmBC001E7)
					,new CursorDef("BC001E8", "DELETE FROM [TNUC028]  WHERE [IctClaVenta] = @IctClaVenta", GxErrorMask.GX_NOMASK,prmBC001E8)
					,new CursorDef("BC001E9", "SELECT TM1.[IctClaVenta], TM1.[IctClaDescripcion], TM1.[IctClaDetalle], TM1.[IctClaGlosa], TM1.[IctClaUsos] FROM [TNUC028] TM1 WITH (NOLOCK) WHERE TM1.[IctClaVenta] = @IctClaVenta ORDER BY TM1.[IctClaVenta]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E9,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
		{
			// Resolves to the setParameters inherited from DataStoreHelperBase, since this class
			// declares no other method of that name.
			setParameters( cursor, stmt, buf );
		}
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			// Each buf entry is a one-element typed array the caller owns. A cursor number without
			// a case, such as the write cursors 4 to 6, leaves buf untouched.
			switch ( cursor )
			{
				case 0 :
				case 1 :
				case 2 :
				// Full-row reads put the key in buf[0], then give each nullable text column a
				// value slot followed by its null flag. For example, IctClaGlosa, column 4, lands
				// in buf[5] with its flag in buf[6]. IctClaUsos has no flag and goes to buf[7].
				case 7 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((long[]) buf[7])[0] = rslt.getLong(5);
					return;
				case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
			}
		}

	}

}
