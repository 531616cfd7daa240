/*
 * Holds the two SQL queries pnuc207 opens through pr_default and copies each fetched row into that
 * procedure's one-element buffers. Cursor 0 reads one ENTS document by its five key fields with
 * NOLOCK; cursor 1 reads a Repositorio row by code with UPDLOCK.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class pnuc207__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array index is the cursor number pnuc207 passes to execute, getStatus and close, so
		/// 0 must stay P00LW2 and 1 must stay P00LW3.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			 };
		}

		/// <summary>
		/// Static, so the definitions are built once on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00LW2;
				// Order and types must match the object array pnuc207 passes for cursor 0: RUC as
				// 20 characters, issuer and series as 5, type as smallint, number as int.
				prmP00LW2 = new Object[] {
				new ParDef("@AV21SDTExpCFERecebido_CFE_Empruc",SqlDbType.Char,20,0) ,
				new ParDef("@AV21SDTExpCFERecebido_CFE_Entrutemi",SqlDbType.Char,5,0) ,
				new ParDef("@AV21SDTExpCFERecebido_CFE_Enttipo",SqlDbType.SmallInt,3,0) ,
				new ParDef("@AV21SDTExpCFERecebido_CFE_Entserie",SqlDbType.Char,5,0) ,
				new ParDef("@AV21SDTExpCFERecebido_CFE_Entnumero",SqlDbType.Int,7,0)
				};
				Object[] prmP00LW3;
				// RepCodigo is sent as a decimal of 9 digits with no scale.
				prmP00LW3 = new Object[] {
				new ParDef("@AV22RepCodigo",SqlDbType.Decimal,9,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00LW2", "SELECT [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [RepCodigo], [EntAckCFERepCodigo] AS EntAckCFERepCodigo, [EntAcuRepCodigo] AS EntAcuRepCodigo FROM [ENTS] WITH (NOLOCK) WHERE ([EmpRuc] = @AV21SDTExpCFERecebido_CFE_Empruc) AND ([EntRutEmi] = @AV21SDTExpCFERecebido_CFE_Entrutemi) AND ([EntTipo] = @AV21SDTExpCFERecebido_CFE_Enttipo) AND ([EntSerie] = @AV21SDTExpCFERecebido_CFE_Entserie) AND ([EntNumero] = @AV21SDTExpCFERecebido_CFE_Entnumero) ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00LW2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LW3", "SELECT [RepCodigo], [EmpCodigo], [RepTipo] FROM [Repositorio] WITH (UPDLOCK) WHERE [RepCodigo] = @AV22RepCodigo ORDER BY [RepCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00LW3,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into buf by position; each index follows the array order given in
		/// pnuc207.initialize.
		/// </summary>
		public override void getResults( int cursor ,
                                        IFieldGetter rslt ,
                                        Object[] buf )
		{
			switch ( cursor )
			{
					// Each repository code column is followed by its wasNull flag, so eight
					// columns fill eleven slots.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 5);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 5);
						((string[]) buf[4])[0] = rslt.getString(5, 20);
						((long[]) buf[5])[0] = rslt.getLong(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((long[]) buf[7])[0] = rslt.getLong(7);
						((bool[]) buf[8])[0] = rslt.wasNull(7);
						((long[]) buf[9])[0] = rslt.getLong(8);
						((bool[]) buf[10])[0] = rslt.wasNull(8);
						return;
					// Only EmpCodigo gets a null flag here.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						return;
			}
		}

	}

}
