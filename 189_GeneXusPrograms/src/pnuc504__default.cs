/*
 * Defines the four SQL cursors on table TNUC044 and maps their result columns into caller buffers.
 * Cursor 0 reads without locks the rows of one EmpRuc whose ModCFEApodo matches a nickname
 * case-insensitively after the parameter is trimmed, filtered by ModCFETipo. Cursor 1 locks for
 * update the single row keyed by EmpRuc and ModCFECod and reads its full data. Cursors 2 and 3
 * carry the same UPDATE of type, nickname and data for that key. getCursors must run before
 * getResults so the definitions exist, and the buffer order in getResults follows the column order
 * of each SELECT.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GeneXus.Programs {
	public class pnuc504__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and shared by every instance
		/// afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Later calls find the array already filled and keep the same definitions.
			if ( def == null )
			{
				 def = new CursorDef[] {
				 new CursorDef("P01622", "SELECT [ModCFEApodo], [ModCFETipo], [EmpRuc], [ModCFECod] FROM [TNUC044] WITH (NOLOCK) WHERE ([EmpRuc] = @AV8EmpRuc) AND (LOWER([ModCFEApodo]) = RTRIM(LTRIM(LOWER(@AV11ModCFEApodo)))) AND ([ModCFETipo] = @AV14ModCFETipo) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV11ModCFEApodo",GXType.NVarChar,60,0) ,new ParDef("@AV14ModCFETipo",GXType.Int16,3,0)}, 100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P01623", "SELECT TOP 1 [ModCFECod], [EmpRuc], [ModCFETipo], [ModCFEApodo], [ModCFEDatos] FROM [TNUC044] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [ModCFECod] = @AV12ModCFECod ORDER BY [EmpRuc], [ModCFECod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV12ModCFECod",GXType.Int64,10,0)}, 1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P01624", "UPDATE [TNUC044] SET [ModCFETipo]=@ModCFETipo, [ModCFEApodo]=@ModCFEApodo, [ModCFEDatos]=@ModCFEDatos  WHERE [EmpRuc] = @EmpRuc AND [ModCFECod] = @ModCFECod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@ModCFETipo",GXType.Int16,3,0) ,new ParDef("@ModCFEApodo",GXType.NVarChar,60,0) ,new ParDef("@ModCFEDatos",GXType.NVarChar,2097152,0) ,new ParDef("@EmpRuc",GXType.NChar,12,0) ,new ParDef("@ModCFECod",GXType.Int64,10,0)})
				,new CursorDef("P01625", "UPDATE [TNUC044] SET [ModCFETipo]=@ModCFETipo, [ModCFEApodo]=@ModCFEApodo, [ModCFEDatos]=@ModCFEDatos  WHERE [EmpRuc] = @EmpRuc AND [ModCFECod] = @ModCFECod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@ModCFETipo",GXType.Int16,3,0) ,new ParDef("@ModCFEApodo",GXType.NVarChar,60,0) ,new ParDef("@ModCFEDatos",GXType.NVarChar,2097152,0) ,new ParDef("@EmpRuc",GXType.NChar,12,0) ,new ParDef("@ModCFECod",GXType.Int64,10,0)})
				};
			 }
		}

		/// <summary>
		/// Copies the current row into the single-element arrays in buf, by cursor index. Only the
		/// SELECT cursors 0 and 1 appear here; the UPDATE cursors return no rows.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
						// Column order is ModCFEApodo, ModCFETipo, EmpRuc, ModCFECod; EmpRuc is
						// read as a fixed 12-character string to match its NChar(12) parameter.
						case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 12);
						((long[]) buf[3])[0] = rslt.getLong(4);
						break;
						// ModCFEDatos is read as long varchar, matching its NVarChar parameter of
						// 2097152 characters in the UPDATE cursors.
						case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getLongVarchar(5);
						break;
			}
		}

	}

}
