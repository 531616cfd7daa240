/*
 * Supplies the SQL and row mapping for two read cursors: cursor 0 lists TCAE001Empresas rows under
 * a WHERE built on each call from two optional keys, and cursor 1 lists TCAE001RangosSucursales
 * rows for one exact CAESeq and FxaCodigo pair. getCursors builds the shared definitions once.
 * getDynamicStatement hands cursor 0's text and parameter mask to the runtime. getResults copies
 * each fetched row into the caller's one-element buffers in SELECT column order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursors of the data provider dpfaixas (472_GeneXusPrograms/src/dpfaixas.cs), which no part
	/// holds: P00062 the number ranges of the CAE (TCAE001Empresas), narrowed to one CAE and one
	/// range when they are given, P00063 the branches (companies) of one range
	/// (TCAE001RangosSucursales).
	/// </summary>
	public class dpfaixas__default : DataStoreHelperBase, IDataStoreHelper {
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			// Only cursor 0 is dynamic; its FxaCodigo filter comes from slot 0 of dynConstraints
			// and its CAESeq filter from slot 2.
			switch ( cursor )
			{
				case 0 :
					return conditional_P00062(context, (long)dynConstraints[0] , (long)dynConstraints[2] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		protected Object[] conditional_P00062( IGxContext context ,
											   long AV6FxaCodigo ,
											   long AV5CaeSeq )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			short[] GXv_int1 = new short[2];
			Object[] GXv_Object2 = new Object[2];
			// A zero key means no filter: the condition is left out and its GXv_int1 slot is set
			// to 1, with slot 0 tracking @AV5CaeSeq and slot 1 @AV6FxaCodigo, the order of
			// prmP00062. For example, CaeSeq 7 with FxaCodigo 0 gives only the CAESeq condition
			// and the mask {0, 1}. Both at zero give no WHERE, every row, and {1, 1}.
			if ( ! (0==AV5CaeSeq) )
			{
				AddWhere(sWhereString, "([CAESeq] = @AV5CaeSeq)");
			}
			else
			{
				GXv_int1[0] = 1;
			}
			if ( ! (0==AV6FxaCodigo) )
			{
				AddWhere(sWhereString, "([FxaCodigo] = @AV6FxaCodigo)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			GXv_Object2[0] = "SELECT [FxaCodigo], [CAESeq], [FxaApelido], [EmpCAENroIni], [EmpCAENroFim], [EmpCAEProxNumUtilizar], [EmpCAEQtdNroDisponiveis], [EmpCAETpoEmissao] FROM [TCAE001Empresas] WITH (NOLOCK)" + sWhereString + " ORDER BY [CAESeq], [FxaCodigo]";
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Array position is the cursor number the caller uses, so def[0] must stay the dynamic
			// cursor that getDynamicStatement and getResults match as case 0.
			return new Cursor[] {new ForEachCursor(def[0]), new ForEachCursor(def[1]) };
		}

		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first getCursors call and then
			// shared by every instance.
			if ( def == null )
			{
				Object[] prmP00062;
				prmP00062 = new Object[] {
				new ParDef("@AV5CaeSeq",GXType.Decimal,10,0) ,
				new ParDef("@AV6FxaCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00063;
				prmP00063 = new Object[] {
				new ParDef("@CAESeq",GXType.Decimal,10,0) ,
				new ParDef("@FxaCodigo",GXType.Decimal,10,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00062", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00062, 100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00063", "SELECT [CAESeq], [FxaCodigo], [FsuEmpCodigo] FROM [TCAE001RangosSucursales] WITH (NOLOCK) WHERE [CAESeq] = @CAESeq and [FxaCodigo] = @FxaCodigo ORDER BY [CAESeq], [FxaCodigo], [FsuEmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00063, 100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 7 and 8 are nullable, so each value is followed by its wasNull flag;
				// this shifts the later slots, and column 8 lands in buf[8].
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((int[]) buf[6])[0] = rslt.getInt(7);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					((short[]) buf[8])[0] = rslt.getShort(8);
					((bool[]) buf[9])[0] = rslt.wasNull(8);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

		private static CursorDef[] def;
	}

}
