/*
 * Defines the SQL Server statements that one data-access program runs against the TCFE001 and
 * TCFE001SubTot tables, and maps query results back into caller buffers. Cursor 0 selects a single
 * TCFE001 row by its four-part key (EmpCodigo, CFEtipo, CFESerie, CFENumero) under an update lock.
 * Cursor 1 deletes every subtotal row for such a key, and cursor 2 inserts one subtotal row.
 * getCursors builds the shared definitions on first use, and the framework then calls getResults
 * and setParameters with the same cursor index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{

	public class pdig025__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares the definitions built by the first call to
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			// Must run before indexing def, which is null until the first call.
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0]) ,
				new UpdateCursor(def[1]) ,
				new UpdateCursor(def[2]) };
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
			 Object[] prmP007J2;
			 prmP007J2 = new Object[] {
			 new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
			 new ParDef("@AV10CFETipo",GXType.Int16,3,0) ,
			 new ParDef("@AV9CFESerie",GXType.VarChar,2,0) ,
			 new ParDef("@AV8CFENumero",GXType.Int32,7,0)
			 };
			 Object[] prmP007J3;
			 prmP007J3 = new Object[] {
			 new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
			 new ParDef("@CFEtipo",GXType.Int16,3,0) ,
			 new ParDef("@CFESerie",GXType.VarChar,2,0) ,
			 new ParDef("@CFENumero",GXType.Int32,7,0)
			 };
			 Object[] prmP007J4;
			 prmP007J4 = new Object[] {
			 new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
			 new ParDef("@CFEtipo",GXType.Int16,3,0) ,
			 new ParDef("@CFESerie",GXType.VarChar,2,0) ,
			 new ParDef("@CFENumero",GXType.Int32,7,0) ,
			 new ParDef("@CFESubTotSeq",GXType.Int16,3,0) ,
			 new ParDef("@CFESubTotNumero",GXType.Int16,2,0) ,
			 new ParDef("@CFESubTotDescricao",GXType.VarChar,100,0) ,
			 new ParDef("@CFESubTotOrdem",GXType.Int16,2,0) ,
			 new ParDef("@CFESubTotValor",GXType.Decimal,18,2)
			 };
			// The array position is the cursor index that getCursors, getResults and setParameters
			// use. Reordering it would mismatch the SQL with its cursor type and result mapping.
			def= new CursorDef[] {
				new CursorDef("P007J2", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV10CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007J2, 1,GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P007J3", "DELETE FROM [TCFE001SubTot]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007J3)
				,new CursorDef("P007J4", "INSERT INTO [TCFE001SubTot]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFESubTotSeq], [CFESubTotNumero], [CFESubTotDescricao], [CFESubTotOrdem], [CFESubTotValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFESubTotSeq, @CFESubTotNumero, @CFESubTotDescricao, @CFESubTotOrdem, @CFESubTotValor)", GxErrorMask.GX_NOMASK,prmP007J4)
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			int currentPage = cursor;
			// Only cursor 0 returns rows. The two update cursors need no mapping.
			if ( currentPage == 0 )
			{
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((long[]) buf[3])[0] = rslt.getLong(4);
				return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			// Values are bound in the order of that cursor's ParDef array.
			base.setParameters( cursor ,  stmt ,  parms );
		}

	}

}
