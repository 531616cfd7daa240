/*
 * Supplies the SQL and parameter layouts for pdig033's ten cursors and copies the columns of the
 * only query into pdig033's buffers. getCursors returns the definitions in a fixed order, and each
 * position is the index pdig033 passes to pr_default.execute: 0 is the locked SELECT of the item
 * row, 1 to 4 delete its child rows, 5 to 8 insert them and 9 updates the item. Each parameter
 * list must follow the order of the argument array pdig033 passes at that index. getResults is the
 * only path by which fetched values reach pdig033.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Helper that pdig033.initialize passes to its DataStoreProvider; apart from the static def
	/// array it keeps no state.
	/// </summary>
	public class pdig033__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Rebuilds def on every call before wrapping it. Only index 0 is a ForEachCursor, because
		/// it is the only statement that returns rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new UpdateCursor(def[6])
			,new UpdateCursor(def[7])
			,new UpdateCursor(def[8])
			,new UpdateCursor(def[9])
			};
		}

		/// <summary>
		/// True here puts the smart cache in use; pdig033 follows each write with SetUpdated on the
		/// written table to mark it as changed.
		/// </summary>
		public bool UseSmartCache( )
		{
			return true ;
		}

		/// <summary>
		/// Must match the "Default" name pdig033 uses with GetDataStore.
		/// </summary>
		public string GetDataStoreName( )
		{
			return "Default";
		}

		/// <summary>
		/// Static, so every instance shares it, and each getCursors call overwrites it with the
		/// same content.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			Object[] prmP007R2;
			// The key types match pdig033's fields: Int64 for the long company code, Int16 for the
			// short type and item sequence, NChar(25) for the series and Int32 for the int number.
			prmP007R2 = new Object[] {
			new ParDef("@AV12EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@AV11CFETipo",GXType.Int16,4,0) ,
			new ParDef("@AV10CFESerie",GXType.NChar,25,0) ,
			new ParDef("@AV8CFENumero",GXType.Int32,10,0) ,
			new ParDef("@AV21CFEIteSeq",GXType.Int16,4,0)
			};
			Object[] prmP007R3;
			// The four delete lists are identical and hold only the item key, with no child
			// sequence, so each DELETE removes every child row of that item.
			prmP007R3 = new Object[] {
			new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@CFEtipo",GXType.Int16,4,0) ,
			new ParDef("@CFESerie",GXType.NChar,25,0) ,
			new ParDef("@CFENumero",GXType.Int32,10,0) ,
			new ParDef("@CFEIteSeq",GXType.Int16,4,0)
			};
			Object[] prmP007R4;
			prmP007R4 = new Object[] {
			new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@CFEtipo",GXType.Int16,4,0) ,
			new ParDef("@CFESerie",GXType.NChar,25,0) ,
			new ParDef("@CFENumero",GXType.Int32,10,0) ,
			new ParDef("@CFEIteSeq",GXType.Int16,4,0)
			};
			Object[] prmP007R5;
			prmP007R5 = new Object[] {
			new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@CFEtipo",GXType.Int16,4,0) ,
			new ParDef("@CFESerie",GXType.NChar,25,0) ,
			new ParDef("@CFENumero",GXType.Int32,10,0) ,
			new ParDef("@CFEIteSeq",GXType.Int16,4,0)
			};
			Object[] prmP007R6;
			prmP007R6 = new Object[] {
			new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@CFEtipo",GXType.Int16,4,0) ,
			new ParDef("@CFESerie",GXType.NChar,25,0) ,
			new ParDef("@CFENumero",GXType.Int32,10,0) ,
			new ParDef("@CFEIteSeq",GXType.Int16,4,0)
			};
			Object[] prmP007R7;
			// The item key is followed by the child sequence and the data; CFEIteCodTpoCodigo is
			// bound as NChar(10) and CFEIteCodCodigo as VarChar(25).
			prmP007R7 = new Object[] {
			new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@CFEtipo",GXType.Int16,4,0) ,
			new ParDef("@CFESerie",GXType.NChar,25,0) ,
			new ParDef("@CFENumero",GXType.Int32,10,0) ,
			new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
			new ParDef("@CFEIteCodSeq",GXType.Int16,4,0) ,
			new ParDef("@CFEIteCodTpoCodigo",GXType.NChar,10,0) ,
			new ParDef("@CFEIteCodCodigo",GXType.VarChar,25,0)
			};
			Object[] prmP007R8;
			// SubDesc and SubAdic values are bound as decimal with precision 21 and scale 2.
			prmP007R8 = new Object[] {
			new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@CFEtipo",GXType.Int16,4,0) ,
			new ParDef("@CFESerie",GXType.NChar,25,0) ,
			new ParDef("@CFENumero",GXType.Int32,10,0) ,
			new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
			new ParDef("@CFEIteSubDescSeq",GXType.Int16,4,0) ,
			new ParDef("@CFEIteSubDescTipo",GXType.Int16,4,0) ,
			new ParDef("@CFEIteSubDescValor",GXType.Decimal,21,2)
			};
			Object[] prmP007R9;
			prmP007R9 = new Object[] {
			new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@CFEtipo",GXType.Int16,4,0) ,
			new ParDef("@CFESerie",GXType.NChar,25,0) ,
			new ParDef("@CFENumero",GXType.Int32,10,0) ,
			new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
			new ParDef("@CFEIteSubAdiSeq",GXType.Int16,4,0) ,
			new ParDef("@CFEIteSubAdiTipo",GXType.Int16,4,0) ,
			new ParDef("@CFEIteSubAdiValor",GXType.Decimal,21,2)
			};
			Object[] prmP007R10;
			// 13 parameters, but pdig033 passes 16 values: each of the three Nullable=true
			// parameters is preceded in the argument array by its bool null flag.
			prmP007R10 = new Object[] {
			new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@CFEtipo",GXType.Int16,4,0) ,
			new ParDef("@CFESerie",GXType.NChar,25,0) ,
			new ParDef("@CFENumero",GXType.Int32,10,0) ,
			new ParDef("@CFEIteSeq",GXType.Int16,4,0) ,
			new ParDef("@CFEIteRetPercSeq",GXType.Int16,4,0) ,
			new ParDef("@CFEIteRetPercCodigo",GXType.NChar,60,0) ,
			new ParDef("@CFEIteRetPercDescricao",GXType.NVarChar,480,0){Nullable=true} ,
			new ParDef("@CFEIteRetPercTaxa",GXType.Decimal,8,4) ,
			new ParDef("@CFEIteRetPercValSujRetencao",GXType.Decimal,15,6) ,
			new ParDef("@CFEIteRetPercValRetencao",GXType.Decimal,15,6) ,
			new ParDef("@CFEIteRetPerc",GXType.NChar,3,0){Nullable=true} ,
			new ParDef("@CFEIteRetPercInfoAdicional",GXType.NVarChar,240,0){Nullable=true}
			};
			Object[] prmP007R11;
			// SET values come first and the five key parameters last, matching the WHERE clause
			// and pdig033's execute(9) array. It has 15 parameters against 17 arguments because
			// two nullable values each come with a flag.
			prmP007R11 = new Object[] {
			new ParDef("@CFEIteAgeResponsavel",GXType.Char,1,0) ,
			new ParDef("@CFEIteDescricao",GXType.NVarChar,240,0) ,
			new ParDef("@CFEIteIndFaturacao",GXType.Int16,4,0) ,
			new ParDef("@CFEItePercAdicional",GXType.Decimal,13,4) ,
			new ParDef("@CFEItePercDesconto",GXType.Decimal,13,4) ,
			new ParDef("@CFEIteUniMedida",GXType.NChar,6,0) ,
			new ParDef("@CFEIteValAdicional",GXType.Decimal,15,2) ,
			new ParDef("@CFEIteValDesconto",GXType.Decimal,15,2) ,
			new ParDef("@CFEIteNome",GXType.NChar,120,0) ,
			new ParDef("@CFEIteValItem",GXType.Decimal,15,2) ,
			new ParDef("@CFEIteQuantidade",GXType.Decimal,12,4) ,
			new ParDef("@CFEIteValUnitario",GXType.Decimal,13,6){Nullable=true} ,
			new ParDef("@CFEIteOutTaxa",GXType.Decimal,6,2) ,
			new ParDef("@CFEIteOutValor",GXType.Decimal,15,2) ,
			new ParDef("@CFEIteIMESI",GXType.Decimal,4,0){Nullable=true} ,
			new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
			new ParDef("@CFEtipo",GXType.Int16,4,0) ,
			new ParDef("@CFESerie",GXType.NChar,25,0) ,
			new ParDef("@CFENumero",GXType.Int32,10,0) ,
			new ParDef("@CFEIteSeq",GXType.Int16,4,0)
			};
			// Array position defines the cursor index. The SELECT filters on all five key columns
			// with UPDLOCK and orders by the same columns, and pdig033 reads only its first row.
			def= new CursorDef[] {
					new CursorDef("P007R2", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEIteSeq], [CFEIteAgeResponsavel], [CFEIteDescricao], [CFEIteIndFaturacao], [CFEItePercAdicional], [CFEItePercDesconto], [CFEIteUniMedida], [CFEIteValAdicional], [CFEIteValDesconto], [CFEIteNome], [CFEIteValItem], [CFEIteQuantidade], [CFEIteValUnitario], [CFEIteOutTaxa], [CFEIteOutValor], [CFEIteIMESI] FROM [TCFE001Itens] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV12EmpCodigo and [CFEtipo] = @AV11CFETipo and [CFESerie] = @AV10CFESerie and [CFENumero] = @AV8CFENumero and [CFEIteSeq] = @AV21CFEIteSeq ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq]  OPTION (OPTIMIZE FOR (@AV12EmpCodigo = 0,@AV11CFETipo = 0,@AV10CFESerie = '',@AV8CFENumero = 0,@AV21CFEIteSeq = 0))",true, GxErrorMask.GX_NOMASK, false, this,prmP007R2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P007R3", "DELETE FROM [TCFE001ItensCodi]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP007R3)
					,new CursorDef("P007R4", "DELETE FROM [TCFE001ItensSubDesc]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP007R4)
					,new CursorDef("P007R5", "DELETE FROM [TCFE001ItensSubAdic]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP007R5)
					,new CursorDef("P007R6", "DELETE FROM [TCFE001ItensItensRetPerc]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP007R6)
					,new CursorDef("P007R7", "INSERT INTO [TCFE001ItensCodi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteCodSeq], [CFEIteCodTpoCodigo], [CFEIteCodCodigo]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteCodSeq, @CFEIteCodTpoCodigo, @CFEIteCodCodigo)", GxErrorMask.GX_NOMASK,prmP007R7)
					,new CursorDef("P007R8", "INSERT INTO [TCFE001ItensSubDesc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubDescSeq], [CFEIteSubDescTipo], [CFEIteSubDescValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubDescSeq, @CFEIteSubDescTipo, @CFEIteSubDescValor)", GxErrorMask.GX_NOMASK,prmP007R8)
					,new CursorDef("P007R9", "INSERT INTO [TCFE001ItensSubAdic]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteSubAdiSeq], [CFEIteSubAdiTipo], [CFEIteSubAdiValor]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteSubAdiSeq, @CFEIteSubAdiTipo, @CFEIteSubAdiValor)", GxErrorMask.GX_NOMASK,prmP007R9)
					,new CursorDef("P007R10", "INSERT INTO [TCFE001ItensItensRetPerc]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [CFEIteRetPercSeq], [CFEIteRetPercCodigo], [CFEIteRetPercDescricao], [CFEIteRetPercTaxa], [CFEIteRetPercValSujRetencao], [CFEIteRetPercValRetencao], [CFEIteRetPerc], [CFEIteRetPercInfoAdicional]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEIteSeq, @CFEIteRetPercSeq, @CFEIteRetPercCodigo, @CFEIteRetPercDescricao, @CFEIteRetPercTaxa, @CFEIteRetPercValSujRetencao, @CFEIteRetPercValRetencao, @CFEIteRetPerc, @CFEIteRetPercInfoAdicional)", GxErrorMask.GX_NOMASK,prmP007R10)
					,new CursorDef("P007R11", "UPDATE [TCFE001Itens] SET [CFEIteAgeResponsavel]=@CFEIteAgeResponsavel, [CFEIteDescricao]=@CFEIteDescricao, [CFEIteIndFaturacao]=@CFEIteIndFaturacao, [CFEItePercAdicional]=@CFEItePercAdicional, [CFEItePercDesconto]=@CFEItePercDesconto, [CFEIteUniMedida]=@CFEIteUniMedida, [CFEIteValAdicional]=@CFEIteValAdicional, [CFEIteValDesconto]=@CFEIteValDesconto, [CFEIteNome]=@CFEIteNome, [CFEIteValItem]=@CFEIteValItem, [CFEIteQuantidade]=@CFEIteQuantidade, [CFEIteValUnitario]=@CFEIteValUnitario, [CFEIteOutTaxa]=@CFEIteOutTaxa, [CFEIteOutValor]=@CFEIteOutValor, [CFEIteIMESI]=@CFEIteIMESI  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP007R11)
			};
		}

		/// <summary>
		/// Only cursor 0 has a case, since the DELETE, INSERT and UPDATE cursors return no rows to
		/// copy.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by 1-based ordinal, and each null flag takes its own slot,
					// so indexes shift after column 17. Columns 1 to 17 go to buf[0] to buf[16],
					// the flag for 17 to buf[17], columns 18 to 20 to buf[18] to buf[20], and the
					// flag for 20 to buf[21]. Each wasNull call has to come right after the read
					// of its column. The getString lengths 25, 1, 6 and 120 match the declared
					// Char and NChar sizes.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 25);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((string[]) buf[5])[0] = rslt.getString(6, 1);
						((string[]) buf[6])[0] = rslt.getVarchar(7);
						((short[]) buf[7])[0] = rslt.getShort(8);
						((decimal[]) buf[8])[0] = rslt.getDecimal(9);
						((decimal[]) buf[9])[0] = rslt.getDecimal(10);
						((string[]) buf[10])[0] = rslt.getString(11, 6);
						((decimal[]) buf[11])[0] = rslt.getDecimal(12);
						((decimal[]) buf[12])[0] = rslt.getDecimal(13);
						((string[]) buf[13])[0] = rslt.getString(14, 120);
						((decimal[]) buf[14])[0] = rslt.getDecimal(15);
						((decimal[]) buf[15])[0] = rslt.getDecimal(16);
						((decimal[]) buf[16])[0] = rslt.getDecimal(17);
						((bool[]) buf[17])[0] = rslt.wasNull(17);
						((decimal[]) buf[18])[0] = rslt.getDecimal(18);
						((decimal[]) buf[19])[0] = rslt.getDecimal(19);
						((decimal[]) buf[20])[0] = rslt.getDecimal(20);
						((bool[]) buf[21])[0] = rslt.wasNull(20);
						// By this point all 22 slots are filled, one for each buffer initialize
						// supplies in the same order.
						return;
			}
		}

	}

}
