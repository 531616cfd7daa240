/*
 * Supplies three SQL cursors for a data-access helper and moves values between those cursors and
 * the caller's buffers. getCursors builds the shared static definitions on first use and then
 * wraps them. Cursors 1 and 2 each read one row by a decimal key. Cursor 0's SQL is built on every
 * call by getDynamicStatement, which returns the text together with a short array of flags.
 * setParameters binds values for the chosen cursor, and getResults copies each fetched column into
 * the caller's typed arrays by position.
 */
using GeneXus.Data.NTier;
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Db.DataStores;
using GeneXus.Reorg;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.QueryConstraints;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pelnora138__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
		};
	}

	/// <summary>
	/// Static, so all instances share it; cursorDefinitions fills it only while it is still null.
	/// </summary>
	private static CursorDef[] def;

	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			 Object[] prmH00F73;
			 prmH00F73 = new Object[] {
			 new Object[] {"@AV14UsrCodigo",SqlDbType.Decimal,10,0}
			 };
			 Object[] prmH00F74;
			 prmH00F74 = new Object[] {
			 new Object[] {"@AV15ModComSequencial",SqlDbType.Decimal,10,0}
			 };
			 Object[] prmH00F72;
			 prmH00F72 = new Object[] {
			 new Object[] {"@AV16pEmpCodigo",SqlDbType.Decimal,10,0} ,
			 new Object[] {"@AV17Vari_1Usrchaveparceiro",SqlDbType.VarChar,40,0}
			 };
			 // Cursor 0 holds the placeholder text scmdbuf instead of SQL; its real statement
			 // comes from conditional_H00F72 through getDynamicStatement.
			 def= new CursorDef[] {
				 new CursorDef("H00F72", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00F72, 100,GxCacheFrequency.OFF ,true,false )
				,new CursorDef("H00F73", "SELECT [UsrCodigo], [UsrEmail] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV14UsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00F73, 1,GxCacheFrequency.OFF ,false,true)
				,new CursorDef("H00F74", "SELECT [ModComSequencial], [ModComNome] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV15ModComSequencial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00F74, 1,GxCacheFrequency.OFF ,false,true)
			};
		}
	}

	public void getResults( int cursor ,
			  IFieldGetter rslt ,
			  Object[] buf )
	{
		switch ( cursor )
		{
			// There are eleven buffer slots for ten columns because buf[6] holds the null flag of
			// column 6 (EmpHistUsrCodigo), so columns 7 to 10 land in buf[7] to buf[10].
			case 0 :
				((short[]) buf[0])[0] = rslt.getShort(1) ;
				((string[]) buf[1])[0] = rslt.getVarchar(2) ;
				((long[]) buf[2])[0] = rslt.getLong(3) ;
				((long[]) buf[3])[0] = rslt.getLong(4) ;
				((long[]) buf[4])[0] = rslt.getLong(5) ;
				((long[]) buf[5])[0] = rslt.getLong(6) ;
				((bool[]) buf[6])[0] = rslt.wasNull(6);
				((short[]) buf[7])[0] = rslt.getShort(7) ;
				((long[]) buf[8])[0] = rslt.getLong(8) ;
				((short[]) buf[9])[0] = rslt.getShort(9) ;
				((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10) ;
				break;
			case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1) ;
				((string[]) buf[1])[0] = rslt.getVarchar(2) ;
				break;
			case 2 :
				((long[]) buf[0])[0] = rslt.getLong(1) ;
				((string[]) buf[1])[0] = rslt.getVarchar(2) ;
				break;
		}
	}

	public void setParameters( int cursor ,
			  IFieldSetter stmt ,
			  Object[] parms )
	{
		switch ( cursor )
		{
			// parms[0] and parms[1] are short flags, and parms[2] and parms[3] are their values; a
			// flag of 0 binds its value at the next position. With flags {0, 1}, only the company
			// code is bound, at position 1.
			case 0 :
				short sIdx = 0;
				if ( (short)parms[0] == 0 )
				{
					sIdx = (short)((short)(sIdx+1));
					stmt.SetParameter(sIdx, (long)parms[2]);
				}
				if ( (short)parms[1] == 0 )
				{
					sIdx = (short)((short)(sIdx+1));
					stmt.SetParameter(sIdx, (string)parms[3]);
				}
				break;
			case 1 :
				stmt.SetParameter(1, (long)parms[0]);
				break;
			case 2 :
				stmt.SetParameter(1, (long)parms[0]);
				break;
		}
	}

	/// <summary>
	/// Returns the SQL in slot 0 and a two-entry short array in slot 1. The second entry becomes 1
	/// when the partner-key clause is left out; the first stays 0 because the company condition is
	/// always present.
	/// </summary>
	protected Object[] conditional_H00F72(IGxContext context, string AV17VariaveisGlobais_gxTpr_Usrtipo, string A1663EmpHistChaveParceiro, string AV17VariaveisGlobais_gxTpr_Usrchaveparceiro, short A1661EmpHistAcao, long A169ProCodigo, long AV16pEmpCodigo, long A1EmpCodigo)
	{
		String sWhereString;
		sWhereString = "";
		String scmdbuf;
		short[] GXv_int2;
		GXv_int2 = new short [2];
		Object[] GXv_Object3;
		GXv_Object3 = new Object [2];
		scmdbuf = "SELECT [EmpHistAcao], [EmpHistChaveParceiro], [EmpCodigo], [ProCodigo], [EmpHistSeq], [EmpHistUsrCodigo], [EmpHistAmbiente], [EmpHistModComercial], [EmpHistStatusLicenca], [EmpHistDataHora] FROM [TNUC007ProdutosHistorico] WITH (NOLOCK)";
		scmdbuf = scmdbuf + " WHERE ([EmpCodigo] = @AV16pEmpCodigo)";
		// These two filters compare against fixed literals, so they need no parameters.
		scmdbuf = scmdbuf + " and ([EmpHistAcao] <> 9)";
		scmdbuf = scmdbuf + " and ([ProCodigo] = 24)";
		// Only user type "P" narrows rows to the user's partner key or to an empty key; for any
		// other type, every partner key passes.
		if ( StringUtil.StrCmp(AV17VariaveisGlobais_gxTpr_Usrtipo, "P") == 0 )
		{
			sWhereString = sWhereString + " and ([EmpHistChaveParceiro] = @AV17Vari_1Usrchaveparceiro or ([EmpHistChaveParceiro] = ''))";
		}
		else
		{
			GXv_int2[1] = 1;
		}
		scmdbuf = scmdbuf + sWhereString;
		// Rows come back grouped by company, with the newest EmpHistDataHora first.
		scmdbuf = scmdbuf + " ORDER BY [EmpCodigo], [EmpHistDataHora] DESC";
		GXv_Object3[0] = scmdbuf;
		GXv_Object3[1] = GXv_int2;
		return GXv_Object3 ;
	}

	public override Object [] getDynamicStatement( int cursor ,
			  IGxContext context ,
			  Object [] dynConstraints )
	{
		switch ( cursor )
		{
			case 0 :
				// Unpacks the seven constraints by position into the types conditional_H00F72
				// expects; every other cursor falls back to the base class.
				return conditional_H00F72(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (long)dynConstraints[4] , (long)dynConstraints[5] , (long)dynConstraints[6] );
		}
		return base.getDynamicStatement(cursor, context, dynConstraints);
	}

}

}
