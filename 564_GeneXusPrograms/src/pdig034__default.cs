using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	/// <summary>
	/// The statements of pdig034 (no part holds them), from its calls: cursor 0 reads the item of the
	/// receipt by its key (TCFE001Itens), cursors 1 to 4 delete the one code, discount, surcharge or
	/// withholding row of that item whose sequence the entry names (the item screen renvivel049 calls
	/// it when a row's delete button removes it from the list).
	/// </summary>
	public class pdig034__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0]) ,
				new UpdateCursor(def[1]) ,
				new UpdateCursor(def[2]) ,
				new UpdateCursor(def[3]) ,
				new UpdateCursor(def[4]) };
		}

		private static Object[] itemKey( string seqName )
		{
			return new Object[] {
			 new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
			 new ParDef("@CFEtipo",GXType.Int16,3,0) ,
			 new ParDef("@CFESerie",GXType.VarChar,2,0) ,
			 new ParDef("@CFENumero",GXType.Int32,7,0) ,
			 new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
			 new ParDef("@"+seqName,GXType.Int16,4,0)
			 };
		}

		private static string deleteOf( string table , string seqName )
		{
			return "DELETE FROM ["+table+"]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero and [CFEIteSeq] = @CFEIteSeq and ["+seqName+"] = @"+seqName;
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
			 Object[] prmP007W2;
			 prmP007W2 = new Object[] {
			 new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
			 new ParDef("@AV10CFETipo",GXType.Int16,3,0) ,
			 new ParDef("@AV9CFESerie",GXType.VarChar,2,0) ,
			 new ParDef("@AV8CFENumero",GXType.Int32,7,0) ,
			 new ParDef("@AV18CFEIteSeq",GXType.Int16,4,0)
			 };
			def= new CursorDef[] {
				new CursorDef("P007W2", "SELECT [CFEIteSeq], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001Itens] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV10CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV8CFENumero and [CFEIteSeq] = @AV18CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007W2, 1,GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P007W3", deleteOf("TCFE001ItensCodi", "CFEIteCodSeq"), GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,itemKey("CFEIteCodSeq"))
				,new CursorDef("P007W4", deleteOf("TCFE001ItensSubDesc", "CFEIteSubDescSeq"), GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,itemKey("CFEIteSubDescSeq"))
				,new CursorDef("P007W5", deleteOf("TCFE001ItensSubAdic", "CFEIteSubAdiSeq"), GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,itemKey("CFEIteSubAdiSeq"))
				,new CursorDef("P007W6", deleteOf("TCFE001ItensItensRetPerc", "CFEIteRetPercSeq"), GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,itemKey("CFEIteRetPercSeq"))
			};
			}
		}

		/// <summary>
		/// Cursor 0's row in pdig034's buffer order: item sequence, number, series, type, company.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			if ( cursor == 0 )
			{
				((short[]) buf[0])[0] = rslt.getShort(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((string[]) buf[2])[0] = rslt.getVarchar(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((long[]) buf[4])[0] = rslt.getLong(5);
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			base.setParameters( cursor ,  stmt ,  parms );
		}

	}

}
