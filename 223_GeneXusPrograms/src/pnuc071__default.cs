/*
 * Holds two DELETE statements that remove rows matching a company code and a user code, one from
 * TNUC004 and one from TNUC002Empresas. getCursors builds the definitions on first use and wraps
 * each in an update cursor, so cursor 0 deletes from TNUC004 and cursor 1 from TNUC002Empresas.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
	public class pnuc071__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0]) ,
				new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP008S2;
				 // Parameter order follows the first statement's placeholders: company, then user.
				 prmP008S2 = new Object[] {
				new ParDef("@AV8EmpCodigo",GXType.Int32,10,0) ,
				new ParDef("@AV9UsrCodigo",GXType.Int32,10,0)
				};
				Object[] prmP008S3;
				 // Here user comes before company, matching the second statement's WHERE clause.
				 prmP008S3 = new Object[] {
				new ParDef("@AV9UsrCodigo",GXType.Int32,10,0) ,
				new ParDef("@AV8EmpCodigo",GXType.Int32,10,0)
				};
				def= new CursorDef[] {
					new CursorDef("P008S2", "DELETE FROM [TNUC004]  WHERE [EmpCodigo] = @AV8EmpCodigo and [UsrCodigo] = @AV9UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008S2)
					,new CursorDef("P008S3", "DELETE FROM [TNUC002Empresas]  WHERE [UsrCodigo] = @AV9UsrCodigo and [EmpCodigo] = @AV8EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008S3)
				};
			}
		}

		/// <summary>
		/// Empty because both cursors only delete and read no rows.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
		}
		/// <summary>
		/// Static, so every instance shares the definitions once they are built.
		/// </summary>
		private static CursorDef[] def;

		void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

}
