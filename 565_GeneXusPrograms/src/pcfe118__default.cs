/*
 * Finds at most one TNUC009 row matching up to six optional filters: company code, RepTipo, a
 * document number that must fall inside the row's number range, series, RepTipCFE and RUC.
 * getDynamicStatement unpacks the caller's constraints. conditional_P00IG2 builds SQL text with
 * only the filters whose values are set, plus a mask telling the runtime which of the seven
 * declared parameters to leave unbound. getResults then copies the row into the caller's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor of pcfe118 (470_GeneXusPrograms/src/pcfe118.cs), which no part holds: the stored
	/// files (TNUC009) of a kind whose number range covers one document. A filter applies only
	/// when its value is given (the dynamic constraints the procedure hands in); the number
	/// filters the range from both ends.
	/// </summary>
	public class pcfe118__default : DataStoreHelperBase, IDataStoreHelper {
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// The values are taken from dynConstraints slot 0 for the RUC and slots 2 to 6
					// for company code, RepTipo, number, series and RepTipCFE, in that order.
					return conditional_P00IG2(context, (string)dynConstraints[0] , (long)dynConstraints[2] , (short)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		protected Object[] conditional_P00IG2( IGxContext context ,
											   string AV8EmpRuc ,
											   long AV9EmpCodigo ,
											   short AV10RepTipo ,
											   int AV13RepCFENumero ,
											   string AV12RepCFESerie ,
											   short AV11RepTipCFE )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			short[] GXv_int1 = new short[7];
			Object[] GXv_Object2 = new Object[2];
			// A numeric filter counts as absent at zero, and a string filter when it is empty or
			// blank after RTrim; an absent filter is left out of the WHERE and its mask slot set
			// to 1. Mask slots follow prmP00IG2: 0 company, 1 RepTipo, 2 and 3 the number, 4
			// series, 5 RepTipCFE, 6 RUC.
			if ( ! (0==AV9EmpCodigo) )
			{
				AddWhere(sWhereString, "([EmpCodigo] = @AV9EmpCodigo)");
			}
			else
			{
				GXv_int1[0] = 1;
			}
			if ( ! (0==AV10RepTipo) )
			{
				AddWhere(sWhereString, "([RepTipo] = @AV10RepTipo)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// The number is bound twice, under two names, so both of its mask slots are set
			// together. With 150, a row with range 100–199 matches and one with 200–299 does not.
			if ( ! (0==AV13RepCFENumero) )
			{
				AddWhere(sWhereString, "([RepCFENumIni] <= @AV13RepCFENumero)");
				AddWhere(sWhereString, "([RepCFENumFim] >= @AV13RepCFENumero1)");
			}
			else
			{
				GXv_int1[2] = 1;
				GXv_int1[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12RepCFESerie)) )
			{
				AddWhere(sWhereString, "([RepCFESerie] = @AV12RepCFESerie)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ! (0==AV11RepTipCFE) )
			{
				AddWhere(sWhereString, "([RepTipCFE] = @AV11RepTipCFE)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8EmpRuc)) )
			{
				AddWhere(sWhereString, "([RepEmpRuc] = @AV8EmpRuc)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// ORDER BY RepCodigo ahead of TOP 1 picks the matching row with the lowest RepCodigo;
			// with every filter absent there is no WHERE, and the first row of the whole table in
			// that order comes back.
			GXv_Object2[0] = "SELECT TOP 1 [RepEmpRuc], [RepCFENumFim], [RepCFENumIni], [RepCFESerie], [RepTipCFE], [EmpCodigo], [RepTipo], [RepCodigo] FROM [TNUC009] WITH (NOLOCK)" + sWhereString + " ORDER BY [RepCodigo], [RepTipo]";
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0]) };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00IG2;
				prmP00IG2 = new Object[] {
				new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV10RepTipo",GXType.Int16,4,0) ,
				new ParDef("@AV13RepCFENumero",GXType.Int32,7,0) ,
				new ParDef("@AV13RepCFENumero1",GXType.Int32,7,0) ,
				new ParDef("@AV12RepCFESerie",GXType.VarChar,2,0) ,
				new ParDef("@AV11RepTipCFE",GXType.Int16,3,0) ,
				new ParDef("@AV8EmpRuc",GXType.Char,12,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00IG2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IG2, 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 6 are nullable and each is followed by its flag, so RepTipo and
				// RepCodigo land in buf[12] and buf[13].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((int[]) buf[4])[0] = rslt.getInt(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((short[]) buf[8])[0] = rslt.getShort(5);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((long[]) buf[10])[0] = rslt.getLong(6);
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((short[]) buf[12])[0] = rslt.getShort(7);
					((long[]) buf[13])[0] = rslt.getLong(8);
					return;
			}
		}

		private static CursorDef[] def;
	}

}
