/*
 * Defines the SQL cursors that delete everything stored for one company. This covers lots with
 * their CFE lists, CFE documents with their item and header child rows, and reports for a RUC with
 * their summary child rows. getCursors wraps a static definition table, built lazily on first use,
 * into cursor objects whose array index is the cursor number. getResults copies a fetched row of
 * one of the five SELECT cursors into caller-owned buffers. Parameter binding for every cursor is
 * left to the base class. In the table, each group of child-table deletes is listed ahead of the
 * delete of the parent row it belongs to.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.Misc;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	/// <summary>
	/// Keeps no instance state; the only data is the static def table shared by every instance, so
	/// cursor numbers mean the same thing for all callers.
	/// </summary>
	public class pnuc379__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds a fresh cursor array on each call over the shared definitions. Positions 0, 3, 5,
		/// 17 and 18 hold the SELECT definitions and are wrapped as ForEachCursor; every other
		/// position is a DELETE wrapped as UpdateCursor. A position here is the cursor number that
		/// getResults switches on, so moving an entry means changing the matching case as well.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Has to run before def is indexed, because on the very first call def is still null.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new ForEachCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
				,new UpdateCursor(def[11])
				,new UpdateCursor(def[12])
				,new UpdateCursor(def[13])
				,new UpdateCursor(def[14])
				,new UpdateCursor(def[15])
				,new UpdateCursor(def[16])
				,new ForEachCursor(def[17])
				,new ForEachCursor(def[18])
				,new UpdateCursor(def[19])
				,new UpdateCursor(def[20])
				,new UpdateCursor(def[21])
				,new UpdateCursor(def[22])
				,new UpdateCursor(def[23])
			};
		}

		/// <summary>
		/// One entry per cursor number, from 0 to 23. Each CursorDef carries a name, the SQL text,
		/// an error mask and a ParDef list giving each parameter's name, GXType, length and
		/// decimals; SELECT entries take extra arguments.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call fills the table; later calls reuse the same array.
			if ( def == null )
			{
				 // The parameter names show the binding pattern. Child-table deletes and the
				 // queries filter on the company value (@AV8Varia_1Codigoempresa or
				 // @AV8Varia_2Rucempresa), while the deletes of the driving rows at 2, 10, 16 and
				 // 23 bind their own key columns (@EmpCodigo or @RptRucEmi). Queries 0, 3, 5 and
				 // 17 read WITH (UPDLOCK), holding update locks on rows about to be deleted. Query
				 // 18 reads TRPT001Resumo WITH (NOLOCK) and its definition differs in two
				 // arguments from the other SELECT entries.
				 def = new CursorDef[] {
					 new CursorDef("P00Y42", "SELECT [LotCodigo], [EmpCodigo], [LotIDReceptor], [LotIDRespuesta] FROM [TCFE002] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8Varia_1Codigoempresa ORDER BY [EmpCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8Varia_1Codigoempresa",GXType.Decimal,10,0)}, 1,GxCacheFrequency.OFF ,true, false )
					,new CursorDef("P00Y43", "DELETE FROM [TCFE002CFEs]  WHERE [EmpCodigo] = @AV8Varia_1Codigoempresa and [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8Varia_1Codigoempresa",GXType.Decimal,10,0) ,new ParDef("@LotCodigo",GXType.Decimal,10,0)} )
					,new CursorDef("P00Y44", "DELETE FROM [TCFE002]  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,new ParDef("@LotCodigo",GXType.Decimal,10,0)} )
					,new CursorDef("P00Y45", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8Varia_1Codigoempresa ORDER BY [EmpCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8Varia_1Codigoempresa",GXType.Decimal,10,0)}, 1,GxCacheFrequency.OFF ,true, false )
					,new CursorDef("P00Y46", "DELETE FROM [TCFE001RetPerc]  WHERE [EmpCodigo] = @AV8Varia_1Codigoempresa and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8Varia_1Codigoempresa",GXType.Decimal,10,0) ,new ParDef("@CFEtipo",GXType.Int16,3,0) ,new ParDef("@CFESerie",GXType.NVarChar,2,0) ,new ParDef("@CFENumero",GXType.Int32,7,0)} )
					,new CursorDef("P00Y47", "SELECT [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq], [EmpCodigo], [CFEIteAgeResponsavel], [CFEIteIndFaturacao] FROM [TCFE001Itens] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8Varia_1Codigoempresa and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8Varia_1Codigoempresa",GXType.Decimal,10,0) ,new ParDef("@CFEtipo",GXType.Int16,3,0) ,new ParDef("@CFESerie",GXType.NVarChar,2,0) ,new ParDef("@CFENumero",GXType.Int32,7,0)}, 1,GxCacheFrequency.OFF ,true, false )
					,new CursorDef("P00Y48", "DELETE FROM [TCFE001ItensCodi]  WHERE [EmpCodigo] = @AV8Varia_1Codigoempresa and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero and [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8Varia_1Codigoempresa",GXType.Decimal,10,0) ,new ParDef("@CFEtipo",GXType.Int16,3,0) ,new ParDef("@CFESerie",GXType.NVarChar,2,0) ,new ParDef("@CFENumero",GXType.Int32,7,0) ,new ParDef("@CFEIteSeq",GXType.Int16,3,0)} )
					,new CursorDef("P00Y49", "DELETE FROM [TCFE001ItensSubDesc]  WHERE [EmpCodigo] = @AV8Varia_1Codigoempresa and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero and [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8Varia_1Codigoempresa",GXType.Decimal,10,0) ,new ParDef("@CFEtipo",GXType.Int16,3,0) ,new ParDef("@CFESerie",GXType.NVarChar,2,0) ,new ParDef("@CFENumero",GXType.Int32,7,0) ,new ParDef("@CFEIteSeq",GXType.Int16,3,0)} )
					,new CursorDef("P00Y410", "DELETE FROM [TCFE001ItensSubAdic]  WHERE [EmpCodigo] = @AV8Varia_1Codigoempresa and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero and [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8Varia_1Codigoempresa",GXType.Decimal,10,0) ,new ParDef("@CFEtipo",GXType.Int16,3,0) ,new ParDef("@CFESerie",GXType.NVarChar,2,0) ,new ParDef("@CFENumero",GXType.Int32,7,0) ,new ParDef("@CFEIteSeq",GXType.Int16,3,0)} )
					,new CursorDef("P00Y411", "DELETE FROM [TCFE001ItensItensRetPerc]  WHERE [EmpCodigo] = @AV8Varia_1Codigoempresa and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero and [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8Varia_1Codigoempresa",GXType.Decimal,10,0) ,new ParDef("@CFEtipo",GXType.Int16,3,0) ,new ParDef("@CFESerie",GXType.NVarChar,2,0) ,new ParDef("@CFENumero",GXType.Int32,7,0) ,new ParDef("@CFEIteSeq",GXType.Int16,3,0)} )
					,new CursorDef("P00Y412", "DELETE FROM [TCFE001Itens]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,new ParDef("@CFEtipo",GXType.Int16,3,0) ,new ParDef("@CFESerie",GXType.NVarChar,2,0) ,new ParDef("@CFENumero",GXType.Int32,7,0) ,new ParDef("@CFEIteSeq",GXType.Int16,3,0)} )
					,new CursorDef("P00Y413", "DELETE FROM [TCFE001SubTot]  WHERE [EmpCodigo] = @AV8Varia_1Codigoempresa and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8Varia_1Codigoempresa",GXType.Decimal,10,0) ,new ParDef("@CFEtipo",GXType.Int16,3,0) ,new ParDef("@CFESerie",GXType.NVarChar,2,0) ,new ParDef("@CFENumero",GXType.Int32,7,0)} )
					,new CursorDef("P00Y414", "DELETE FROM [TCFE001DescAdi]  WHERE [EmpCodigo] = @AV8Varia_1Codigoempresa and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8Varia_1Codigoempresa",GXType.Decimal,10,0) ,new ParDef("@CFEtipo",GXType.Int16,3,0) ,new ParDef("@CFESerie",GXType.NVarChar,2,0) ,new ParDef("@CFENumero",GXType.Int32,7,0)} )
					,new CursorDef("P00Y415", "DELETE FROM [TCFE001MeioPag]  WHERE [EmpCodigo] = @AV8Varia_1Codigoempresa and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8Varia_1Codigoempresa",GXType.Decimal,10,0) ,new ParDef("@CFEtipo",GXType.Int16,3,0) ,new ParDef("@CFESerie",GXType.NVarChar,2,0) ,new ParDef("@CFENumero",GXType.Int32,7,0)} )
					,new CursorDef("P00Y416", "DELETE FROM [TCFE001Refer]  WHERE [EmpCodigo] = @AV8Varia_1Codigoempresa and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8Varia_1Codigoempresa",GXType.Decimal,10,0) ,new ParDef("@CFEtipo",GXType.Int16,3,0) ,new ParDef("@CFESerie",GXType.NVarChar,2,0) ,new ParDef("@CFENumero",GXType.Int32,7,0)} )
					,new CursorDef("P00Y417", "DELETE FROM [TCFE001RetornosDGI]  WHERE [EmpCodigo] = @AV8Varia_1Codigoempresa and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8Varia_1Codigoempresa",GXType.Decimal,10,0) ,new ParDef("@CFEtipo",GXType.Int16,3,0) ,new ParDef("@CFESerie",GXType.NVarChar,2,0) ,new ParDef("@CFENumero",GXType.Int32,7,0)} )
					,new CursorDef("P00Y418", "DELETE FROM [TCFE001]  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,new ParDef("@CFEtipo",GXType.Int16,3,0) ,new ParDef("@CFESerie",GXType.NVarChar,2,0) ,new ParDef("@CFENumero",GXType.Int32,7,0)} )
					,new CursorDef("P00Y422", "SELECT T1.[RptSeq], T1.[RptDtaAssinatura], T1.[RptRucEmi], COALESCE( T2.[RptQtdComprovantes], 0) AS RptQtdComprovantes FROM ([TRPT001] T1 WITH (UPDLOCK) LEFT JOIN (SELECT SUM(COALESCE( T4.[ResContUtilizados], 0)) AS RptQtdComprovantes, T3.[RptRucEmi], T3.[RptDtaAssinatura], T3.[RptSeq] FROM ([TRPT001Resumo] T3 WITH (NOLOCK) LEFT JOIN (SELECT COALESCE( T6.[GXC1], 0) AS ResContUtilizados, T5.[RptRucEmi], T5.[RptDtaAssinatura], T5.[RptSeq], T5.[ResTipCFE] FROM ([TRPT001Resumo] T5 WITH (NOLOCK) LEFT JOIN (SELECT SUM(( [ResUtiNroAte] + 1) - [ResUtiNroDe]) AS GXC1, [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] FROM [TRPT001ResumoUtilizados] WITH (NOLOCK) GROUP BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] ) T6 ON T6.[RptRucEmi] = T5.[RptRucEmi] AND T6.[RptDtaAssinatura] = T5.[RptDtaAssinatura] AND T6.[RptSeq] = T5.[RptSeq] AND T6.[ResTipCFE] = T5.[ResTipCFE]) ) T4 ON T4.[RptRucEmi] = T3.[RptRucEmi] AND T4.[RptDtaAssinatura] = T3.[RptDtaAssinatura] AND T4.[RptSeq] = T3.[RptSeq] AND T4.[ResTipCFE] = T3.[ResTipCFE]) GROUP BY T3.[RptRucEmi], T3.[RptDtaAssinatura], T3.[RptSeq] ) T2 ON T2.[RptRucEmi] = T1.[RptRucEmi] AND T2.[RptDtaAssinatura] = T1.[RptDtaAssinatura] AND T2.[RptSeq] = T1.[RptSeq]) WHERE T1.[RptRucEmi] = @AV8Varia_2Rucempresa ORDER BY T1.[RptRucEmi] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8Varia_2Rucempresa",GXType.NChar,12,0)}, 1,GxCacheFrequency.OFF ,true, false )
					,new CursorDef("P00Y423", "SELECT [RptDtaAssinatura], [RptSeq], [ResTipCFE], [RptRucEmi], [ResCantDocsMay_topeUI], [ResCantDocsUtil] FROM [TRPT001Resumo] WITH (NOLOCK) WHERE [RptRucEmi] = @AV8Varia_2Rucempresa and [RptDtaAssinatura] = @RptDtaAssinatura and [RptSeq] = @RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8Varia_2Rucempresa",GXType.NChar,12,0) ,new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,new ParDef("@RptSeq",GXType.Int32,5,0)}, 100,GxCacheFrequency.OFF ,true, false )
					,new CursorDef("P00Y424", "DELETE FROM [TRPT001ResumoTotais]  WHERE [RptRucEmi] = @AV8Varia_2Rucempresa and [RptDtaAssinatura] = @RptDtaAssinatura and [RptSeq] = @RptSeq and [ResTipCFE] = @ResTipCFE", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8Varia_2Rucempresa",GXType.NChar,12,0) ,new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,new ParDef("@RptSeq",GXType.Int32,5,0) ,new ParDef("@ResTipCFE",GXType.Int16,3,0)} )
					,new CursorDef("P00Y425", "DELETE FROM [TRPT001ResumoUtilizados]  WHERE [RptRucEmi] = @AV8Varia_2Rucempresa and [RptDtaAssinatura] = @RptDtaAssinatura and [RptSeq] = @RptSeq and [ResTipCFE] = @ResTipCFE", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8Varia_2Rucempresa",GXType.NChar,12,0) ,new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,new ParDef("@RptSeq",GXType.Int32,5,0) ,new ParDef("@ResTipCFE",GXType.Int16,3,0)} )
					,new CursorDef("P00Y426", "DELETE FROM [TRPT001ResumoAnulados]  WHERE [RptRucEmi] = @AV8Varia_2Rucempresa and [RptDtaAssinatura] = @RptDtaAssinatura and [RptSeq] = @RptSeq and [ResTipCFE] = @ResTipCFE", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8Varia_2Rucempresa",GXType.NChar,12,0) ,new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,new ParDef("@RptSeq",GXType.Int32,5,0) ,new ParDef("@ResTipCFE",GXType.Int16,3,0)} )
					,new CursorDef("P00Y427", "DELETE FROM [TRPT001Retornos]  WHERE [RptRucEmi] = @AV8Varia_2Rucempresa and [RptDtaAssinatura] = @RptDtaAssinatura and [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8Varia_2Rucempresa",GXType.NChar,12,0) ,new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,new ParDef("@RptSeq",GXType.Int32,5,0)} )
					,new CursorDef("P00Y428", "DELETE FROM [TRPT001]  WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@RptRucEmi",GXType.NChar,12,0) ,new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,new ParDef("@RptSeq",GXType.Int32,5,0)} )
				 };
			}
		}

		/// <summary>
		/// Reads the current row of a query cursor into buf, where each slot is a one-element typed
		/// array supplied by the caller. Slot i receives SELECT column i+1 with the getter matching
		/// that slot's type. Any cursor number other than 0, 3, 5, 17 or 18 falls through the
		/// switch and leaves buf untouched. A buf slot of the wrong array type fails at the cast.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Lot row: LotCodigo, EmpCodigo, LotIDReceptor and LotIDRespuesta, all read as
					// long. LotCodigo and EmpCodigo are the values that the TCFE002CFEs and
					// TCFE002 deletes bind.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						return;
					// CFE header row, in SELECT order: CFENumero as int, CFESerie as string,
					// CFEtipo as short and EmpCodigo as long. The deletes at 4 and 11 to 16 bind
					// the same key in the order tipo, serie, numero, so callers must map the slots
					// rather than pass them through positionally.
					case 3 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						return;
					// CFE item row: tipo, serie, numero and CFEIteSeq form the item key that the
					// per-item deletes at 6 to 10 filter on. Slots 5 and 6 carry
					// CFEIteAgeResponsavel as string and CFEIteIndFaturacao as short.
					case 5 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						return;
					// Report row: RptSeq, RptDtaAssinatura, RptRucEmi read as a 12-character
					// string, and the computed RptQtdComprovantes. That count sums, over all
					// summary rows of the report, the sizes of the used number ranges, each range
					// counting ResUtiNroAte + 1 - ResUtiNroDe. For example, ranges 101–150 and
					// 200–209 give 50 + 10 = 60. COALESCE turns a report with no summaries or
					// ranges into 0.
					case 17 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((string[]) buf[2])[0] = rslt.getString(3, 12);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
					// Summary row for one report: RptDtaAssinatura, RptSeq, ResTipCFE, RptRucEmi,
					// ResCantDocsMay_topeUI and ResCantDocsUtil. The report key plus ResTipCFE is
					// what the deletes at 19 to 21 filter on.
					case 18 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 12);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((long[]) buf[5])[0] = rslt.getLong(6);
						return;
			}
		}

         /// <summary>
         /// Explicit interface implementation, so it is reachable only through IDataStoreHelper. It
         /// adds no cursor-specific handling and hands the cursor number, statement and values
         /// straight to DataStoreHelperBase.setParameters.
         /// </summary>
         void IDataStoreHelper.setParameters( int cursor , IFieldSetter stmt , Object[] parms )
         {
            base.setParameters(cursor, stmt, parms);
         }

	}

}
