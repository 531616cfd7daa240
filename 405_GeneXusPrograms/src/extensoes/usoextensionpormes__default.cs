/*
 * Declares three read-only queries about extension activations. The first gets the activation rows
 * of one extension. The second gets that extension's history entries for one key inside a date
 * range, and the third the newest entry for that key before the range start. The definitions are
 * built once into a static array shared by all instances, and getResults copies each cursor's
 * columns into the caller's buffers by position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.extensoes {
	public class usoextensionpormes__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		/// <summary>
		/// Each call returns new cursor objects, but they all wrap the same static definitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cmd = new Cursor[3];
			cmd[0] = new ForEachCursor(def[0]);
			cmd[1] = new ForEachCursor(def[1]);
			cmd[2] = new ForEachCursor(def[2]);
			return cmd ;
		}

		private void cursorDefinitions( )
		{
			// Built only on the first call; later calls reuse the static def array.
			if ( def == null )
			{
				Object[] prmP01DC2 ;
				prmP01DC2 = new Object[] {
				new ParDef("@AV8ExtSeq",GXType.Int64,10,0)
				} ;
				Object[] prmP01DC3 ;
				// Both date bounds are inclusive in the query, so an entry stamped exactly at the
				// end bound is still returned.
				prmP01DC3 = new Object[] {
				new ParDef("@AV8ExtSeq",GXType.Int64,10,0) ,
				new ParDef("@AV16ExtEntChave",GXType.VarChar,200,0) ,
				new ParDef("@AV11DateTIni",GXType.DateTime2,8,8) ,
				new ParDef("@AV12DateTFim",GXType.DateTime2,8,8)
				} ;
				Object[] prmP01DC4 ;
				// Parameters follow the placeholder order of this cursor's SQL, with the start
				// date first, unlike the range query.
				prmP01DC4 = new Object[] {
				new ParDef("@AV11DateTIni",GXType.DateTime2,8,8) ,
				new ParDef("@AV8ExtSeq",GXType.Int64,10,0) ,
				new ParDef("@AV16ExtEntChave",GXType.VarChar,200,0)
				} ;
				// The third cursor returns the newest history entry dated strictly before the
				// range start, that is, the entry in force when the range begins.
				def= new CursorDef[] {
					new CursorDef("P01DC2", "SELECT [ExtSeq], [ExtEntChave], [ExtEntFechaCambio] FROM [ExtensionesActivaciones] WITH (NOLOCK) WHERE [ExtSeq] = @AV8ExtSeq ORDER BY [ExtSeq] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT, false, this,prmP01DC2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01DC3", "SELECT [ExtEntHistFecha], [ExtEntChave], [ExtSeq], [ExtEntHistEstado], [ExtEntHistSeq] FROM [ExtensionesActivacionesHist] WITH (NOLOCK) WHERE ([ExtSeq] = @AV8ExtSeq and [ExtEntChave] = @AV16ExtEntChave) AND ([ExtEntHistFecha] >= @AV11DateTIni) AND ([ExtEntHistFecha] <= @AV12DateTFim) ORDER BY [ExtSeq], [ExtEntChave] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT, false, this,prmP01DC3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01DC4", "SELECT TOP 1 [ExtSeq], [ExtEntChave], [ExtEntHistFecha], [ExtEntHistEstado], [ExtEntHistSeq] FROM [ExtensionesActivacionesHist] WITH (NOLOCK) WHERE ([ExtEntHistFecha] < @AV11DateTIni) AND ([ExtSeq] = @AV8ExtSeq) AND ([ExtEntChave] = @AV16ExtEntChave) ORDER BY [ExtEntHistFecha] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT, false, this,prmP01DC4,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// buf[3] records whether column 3 was NULL, alongside the date copied into buf[2].
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
				// The state column is read as a one-character string.
				case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((long[]) buf[4])[0] = rslt.getLong(5);
					return;
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((long[]) buf[4])[0] = rslt.getLong(5);
					return;
			}
		}

	}

}
