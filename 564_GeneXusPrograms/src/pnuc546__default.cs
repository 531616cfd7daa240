/*
 * Builds at run time the SELECT over TCFE001 for cursor P017K2. The WHERE clause always restricts
 * to the company and adds one condition per filter that is set, and the ORDER BY is fixed.
 * Alongside the SQL text it returns a 14-slot array that marks with 1 each declared parameter
 * whose condition was left out. getResults then copies each fetched row, 20 columns plus null
 * flags for the nullable ones, into the caller's buffers by fixed index.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor helper of pnuc546 (262_GeneXusPrograms/src/pnuc546.cs): a company's receipts (TCFE001)
	/// with the columns its loop reads, in its buffers' order. Each filter adds its condition only
	/// when set (non-zero, non-blank, not the empty date), as the counts of its caller pcfe023
	/// (P001T4 for a range, P001T5 for one receipt and its reference) filter the same receipts.
	/// </summary>
	public class pnuc546__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The arguments arrive in dynConstraints order. A zero number, a series blank after
		/// trimming, or DateTime.MinValue switches that filter off. Example: with only CFEtipo
		/// non-zero, the WHERE holds the company and type conditions, and slots 2 to 13 are set to
		/// 1.
		/// </summary>
		protected Object[] conditional_P017K2( short AV8CFEtipo ,
		                                       string AV9CFESerie ,
		                                       int AV10ICFENumero ,
		                                       int AV11FCFENumero ,
		                                       DateTime AV12ICFEDatEmiss ,
		                                       DateTime AV19FCFEDatEmiss ,
		                                       short AV13CFEStatus ,
		                                       short AV14CFEStatusAcuse ,
		                                       long AV15CFENumReferencia ,
		                                       int AV16CFENumero ,
		                                       short AV38CFECobranzaPropia ,
		                                       short AV39CFEPagoCuentaTerceros ,
		                                       short AV42CFEOrigem )
		{
			StringBuilder sWhereString = new StringBuilder();
			// There is one slot per prmP017K2 entry. Slot 0 belongs to the company code, which is
			// always in the WHERE, so it stays 0.
			short[] skipped = new short[14];
			AddWhere(sWhereString, "(T1.[EmpCodigo] = @AV18EmpCodigo)");
			Filter(sWhereString, skipped, 1, AV8CFEtipo != 0, "(T1.[CFEtipo] = @AV8CFEtipo)");
			Filter(sWhereString, skipped, 2, ! String.IsNullOrEmpty(StringUtil.RTrim( AV9CFESerie)), "(T1.[CFESerie] = @AV9CFESerie)");
			// The lower and upper number bounds are independent, so either alone gives an
			// open-ended range. Both can also be combined with the exact-number filter in slot 10.
			Filter(sWhereString, skipped, 3, AV10ICFENumero != 0, "(T1.[CFENumero] >= @AV10ICFENumero)");
			Filter(sWhereString, skipped, 4, AV11FCFENumero != 0, "(T1.[CFENumero] <= @AV11FCFENumero)");
			// The date range works the same way, with DateTime.MinValue meaning no bound on that
			// side.
			Filter(sWhereString, skipped, 5, AV12ICFEDatEmiss != DateTime.MinValue, "(T1.[CFEDatEmiss] >= @AV12ICFEDatEmiss)");
			Filter(sWhereString, skipped, 6, AV19FCFEDatEmiss != DateTime.MinValue, "(T1.[CFEDatEmiss] <= @AV19FCFEDatEmiss)");
			Filter(sWhereString, skipped, 7, AV13CFEStatus != 0, "(T1.[CFEStatus] = @AV13CFEStatus)");
			Filter(sWhereString, skipped, 8, AV14CFEStatusAcuse != 0, "(T1.[CFEStatusAcuse] = @AV14CFEStatusAcuse)");
			Filter(sWhereString, skipped, 9, AV15CFENumReferencia != 0, "(T1.[CFENumReferencia] = @AV15CFENumReferencia)");
			Filter(sWhereString, skipped, 10, AV16CFENumero != 0, "(T1.[CFENumero] = @AV16CFENumero)");
			Filter(sWhereString, skipped, 11, AV38CFECobranzaPropia != 0, "(T1.[CFECobranzaPropia] = @AV38CFECobranzaPropia)");
			Filter(sWhereString, skipped, 12, AV39CFEPagoCuentaTerceros != 0, "(T1.[CFEPagoCuentaTerceros] = @AV39CFEPagoCuentaTerceros)");
			Filter(sWhereString, skipped, 13, AV42CFEOrigem != 0, "(T1.[CFEOrigem] = @AV42CFEOrigem)");
			// The column order here fixes the buffer indexes used in getResults. Reordering one
			// requires reordering the other.
			string scmdbuf = "SELECT T1.[CFEOrigem], T1.[CFEPagoCuentaTerceros], T1.[CFECobranzaPropia], T1.[CFENumReferencia], T1.[CFEStatusAcuse], T1.[CFEStatus], T1.[CFEDatEmiss], T1.[CFENumero], T1.[CFESerie], T1.[CFEtipo], T1.[EmpCodigo], T1.[CFEEmpRuc], T1.[CAESeq], T1.[CFEDatHorAssinatura], T1.[CFEHASH], T1.[CFETotMntPagar], T1.[CFEDatAssinatura], T1.[CFECodBarCasa], T1.[CFECodBarPrimera], T1.[CFECodBarSegunda] FROM [TCFE001] T1 WITH (NOLOCK)";
			// Element 0 is the full SQL text and element 1 is the skip array.
			return new Object[] {scmdbuf + sWhereString.ToString() + " ORDER BY T1.[EmpCodigo], T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero]", skipped} ;
		}

		/// <summary>The condition when its filter is set; else its value's slot is skipped.</summary>
		void Filter( StringBuilder sWhereString ,
		             short[] skipped ,
		             int slot ,
		             bool set ,
		             string condition )
		{
			if ( set )
			{
				AddWhere(sWhereString, condition);
			}
			else
			{
				skipped[slot] = 1;
			}
		}

		/// <summary>
		/// Cursor 0 unboxes the 13 constraint values by position. Each must be boxed as exactly the
		/// type cast here; for example, an int where a short is expected throws
		/// InvalidCastException.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P017K2((short)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] , (long)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (short)dynConstraints[11] , (short)dynConstraints[12] );
			}
			// Any other cursor number is left to the base implementation.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP017K2;
				// All 14 parameters are declared in the order the skip array indexes them, whether
				// or not a given call uses them.
				prmP017K2 = new Object[] {
				new ParDef("AV18EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("AV8CFEtipo",GXType.Int16,3,0) ,
				new ParDef("AV9CFESerie",GXType.NChar,2,0) ,
				new ParDef("AV10ICFENumero",GXType.Number,8,0) ,
				new ParDef("AV11FCFENumero",GXType.Number,8,0) ,
				new ParDef("AV12ICFEDatEmiss",GXType.Date,8,0) ,
				new ParDef("AV19FCFEDatEmiss",GXType.Date,8,0) ,
				new ParDef("AV13CFEStatus",GXType.Int16,2,0) ,
				new ParDef("AV14CFEStatusAcuse",GXType.Int16,2,0) ,
				new ParDef("AV15CFENumReferencia",GXType.Decimal,18,0) ,
				new ParDef("AV16CFENumero",GXType.Number,8,0) ,
				new ParDef("AV38CFECobranzaPropia",GXType.Int16,2,0) ,
				new ParDef("AV39CFEPagoCuentaTerceros",GXType.Int16,2,0) ,
				new ParDef("AV42CFEOrigem",GXType.Int16,4,0)
				};
				// The statement text for this cursor comes from getDynamicStatement on each
				// execution, built from the full parameter list above.
				def = new CursorDef[] {
					new CursorDef("P017K2", "scmdbuf",true, GxErrorMask.GX_NOMASK, false, this,prmP017K2,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer indexes drift from column numbers because each nullable column gets a
				// wasNull flag in the next slot. Example: column 2 goes to buf[1] with its flag in
				// buf[2], column 3 goes to buf[3] with its flag in buf[4], so column 4 lands in
				// buf[5].
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					((short[]) buf[6])[0] = rslt.getShort(5);
					((short[]) buf[7])[0] = rslt.getShort(6);
					((DateTime[]) buf[8])[0] = rslt.getGXDate(7);
					((int[]) buf[9])[0] = rslt.getInt(8);
					((string[]) buf[10])[0] = rslt.getVarchar(9);
					((short[]) buf[11])[0] = rslt.getShort(10);
					((long[]) buf[12])[0] = rslt.getLong(11);
					((string[]) buf[13])[0] = rslt.getString(12, 12);
					((long[]) buf[14])[0] = rslt.getLong(13);
					((DateTime[]) buf[15])[0] = rslt.getGXDateTime(14);
					((bool[]) buf[16])[0] = rslt.wasNull(14);
					((string[]) buf[17])[0] = rslt.getVarchar(15);
					((bool[]) buf[18])[0] = rslt.wasNull(15);
					((decimal[]) buf[19])[0] = rslt.getDecimal(16);
					((DateTime[]) buf[20])[0] = rslt.getGXDate(17);
					((string[]) buf[21])[0] = rslt.getVarchar(18);
					((bool[]) buf[22])[0] = rslt.wasNull(18);
					((string[]) buf[23])[0] = rslt.getVarchar(19);
					((bool[]) buf[24])[0] = rslt.wasNull(19);
					((string[]) buf[25])[0] = rslt.getVarchar(20);
					((bool[]) buf[26])[0] = rslt.wasNull(20);
					return;
			}
		}

	}

}
