/*
 * Defines four SQL statements over TNUC007 and TNUC007RUTInformes, all keyed by a 12-character
 * RUC. The first reads active rows (EmpSucStatus = 1) for that RUC. The second reads at most one
 * type-3 report row under UPDLOCK. The last two are identical updates that set EmpInfDatUltimo for
 * a given RUC and report type. getCursors builds the definitions once, and getResults copies each
 * fetched row into the caller's buffers by cursor index.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Storage;
namespace GeneXus.Programs {
	public class pnuc593__default : DataStoreHelperBase, IDataStoreHelper{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Cursor kinds follow def order: indexes 0 and 1 are read cursors and 2 and 3 are
			// update cursors, so the two arrays must stay aligned.
			return new Cursor[] {
			 new ForEachCursor(def[0]) 
			 ,new ForEachCursor(def[1])
			 ,new UpdateCursor(def[2])
			 ,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static and shared by all instances; it is filled on the first getCursors call, and the
		/// null check keeps it from being rebuilt.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP019P2;
				 prmP019P2 = new Object[] {
				new ParDef("@AV8EmpRUC",GXType.Char,12,0)
				};
				Object[] prmP019P3;
				 prmP019P3 = new Object[] {
				new ParDef("@AV8EmpRUC",GXType.Char,12,0)
				};
				Object[] prmP019P4;
				 prmP019P4 = new Object[] {
				new ParDef("@EmpInfDatUltimo",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.Char,12,0) ,
				new ParDef("@EmpInfTipo",GXType.Int16,1,0)
				};
				Object[] prmP019P5;
				 prmP019P5 = new Object[] {
				new ParDef("@EmpInfDatUltimo",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.Char,12,0) ,
				new ParDef("@EmpInfTipo",GXType.Int16,1,0)
				};
				// Array position is the cursor number used by getCursors and getResults.
				// EmpInfDatUltimo is marked nullable in both update parameter lists.
				def= new CursorDef[] {
					new CursorDef("P019P2", "SELECT [EmpSucStatus], [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpRuc] = @AV8EmpRUC) AND ([EmpSucStatus] = 1) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019P2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P019P3", "SELECT TOP 1 [EmpInfTipo], [EmpRuc], [EmpInfDatUltimo] FROM [TNUC007RUTInformes] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC and [EmpInfTipo] = 3 ORDER BY [EmpRuc], [EmpInfTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019P3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P019P4", "UPDATE [TNUC007RUTInformes] SET [EmpInfDatUltimo]=@EmpInfDatUltimo  WHERE [EmpRuc] = @EmpRuc AND [EmpInfTipo] = @EmpInfTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP019P4)
					,new CursorDef("P019P5", "UPDATE [TNUC007RUTInformes] SET [EmpInfDatUltimo]=@EmpInfDatUltimo  WHERE [EmpRuc] = @EmpRuc AND [EmpInfTipo] = @EmpInfTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP019P5)
				};
			}
		}

		/// <summary>
		/// Columns are copied in SELECT order into one-element arrays. For cursor 1, buf[3] records
		/// whether the date column was NULL. Update cursors return no rows and have no case.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((long[]) buf[2])[0] = rslt.getLong(3);
					break;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			// Parameter binding is left to the base helper, using the ParDef list given with each
			// CursorDef.
			base.setParameters( cursor, stmt, parms);
		}

	}

}
