/*
 * Supplies SQL, parameter binding and row reading for six read-only cursors over TINH001Empresas,
 * TINH001EmpresasSucursales, TINH002, TNUC036 and TNUC035. Cursors 0, 1, 3, 4 and 5 use fixed
 * text. Cursor 2's statement is built per call by conditional_P01GF4, reached through
 * getDynamicStatement, which appends optional filters and returns flags marking which of the nine
 * declared parameters to skip. setParameters reads those flags to bind only the parameters that
 * are present, in order, so the WHERE text, the flags and prmP01GF4 must stay aligned. getResults
 * copies each row into single-element typed buffers, with a wasNull flag after some columns.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Prompts;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services.FileService;
using GeneXus.Utils;
using GeneXus.Metadata;

namespace GeneXus.Programs {
	/// <summary>
	/// pnuc698
	/// </summary>
	public class pnuc698__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Filled on the first getCursors call and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a two-slot array: the SQL text, and a nine-entry short array where 1 means the
		/// parameter at that index of prmP01GF4 is left out.
		/// </summary>
		protected object[] conditional_P01GF4(IGxContext context, string AV26SDT_Filtro_PELNORA152_gxTpr_Socclavesocio, string AV29FacModComercial, string A2218FacChaveParceiro, string A2219FacModComercial, Guid AV14auxInsId, short AV26SDT_Filtro_PELNORA152_gxTpr_Ano, short AV26SDT_Filtro_PELNORA152_gxTpr_Mes, string AV13auxInsEmpRuc, Guid A1714InsId, short A1750FacAno, short A1751FacMes, string A1752FacRUC)
		{
			string sWhereString = "" ;
			string scmdbuf = "" ;
			short [] GXv_int19;
			// Entries 0 to 5 are never set, so InsId, year, month, RUC and the repeated year and
			// month are always bound.
			GXv_int19 = new short [9] ;
			object[] GXv_Object20;
			GXv_Object20 = new object [2] ;
			scmdbuf = "SELECT [FacModComercial], [FacChaveParceiro], [FacRUC], [FacMes], [FacAno], [InsId], [FacOrigem],"+" [FacCantidad], [FacDatosIntegros], [FacSeq] FROM [TINH002] WITH (NOLOCK)";
			// Year and month each appear twice in this WHERE, so they take two parameter slots
			// each, at indexes 1, 2, 4 and 5.
			scmdbuf += " WHERE ([InsId] = @AV14auxInsId and [FacAno] = @AV26SDT_Filtro_PELNORA152__Ano and [FacMes] = @AV26SDT_Filtro_PELNORA152__Mes and [FacRUC] = @AV13auxInsEmpRuc)" + " and ([FacAno] = @AV26SDT_Filtro_PELNORA152__Ano)" + " and ([FacMes] = @AV26SDT_Filtro_PELNORA152__Mes)";
			// A partner key that is blank after trimming trailing spaces drops this clause and
			// sets flag 6.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV26SDT_Filtro_PELNORA152_gxTpr_Socclavesocio))) )
			{
				sWhereString = sWhereString + " and ([FacChaveParceiro] = @AV26SDT__1Socclavesocio)";
			}
			else
			{
				GXv_int19[6] = 1;
			}
			// Any non-blank model other than LIC filters on the exact value; flag 7 stays 0, and
			// the next test sets flag 8.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV29FacModComercial))) && ( StringUtil.StrCmp(AV29FacModComercial, "LIC") != 0 ) )
			{
				sWhereString = sWhereString + " and ([FacModComercial] = @AV29FacModComercial)";
			}
			else
			{
				GXv_int19[7] = 1;
			}
			// LIC also matches rows whose model is empty or NULL. Example: model LIC with a blank
			// partner leaves flags 6 and 7 set and flag 8 clear, so seven parameters are bound; a
			// blank model sets both 7 and 8.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV29FacModComercial))) && ( StringUtil.StrCmp(AV29FacModComercial, "LIC") == 0 ) )
			{
				sWhereString = sWhereString + " and ([FacModComercial] = @AV29FacModComercial or ([FacModComercial] = '') or [FacModComercial] IS NULL)" ;
			}
			else
			{
				GXv_int19[8] = 1;
			}
			scmdbuf += sWhereString;
			// ORDER BY goes after all filters so the optional clauses stay inside the WHERE.
			scmdbuf = scmdbuf + " ORDER BY [InsId]";
			GXv_Object20[0] = scmdbuf;
			GXv_Object20[1] = GXv_int19;
			return GXv_Object20 ;
		}

		/// <summary>
		/// Only cursor 2 is built at run time; dynConstraints holds twelve values cast in
		/// conditional_P01GF4's argument order, and other cursors fall through to the base class.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 2 :
					return conditional_P01GF4(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (Guid)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (string)dynConstraints[7] , (Guid)dynConstraints[8] , (short)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array index equals the cursor number used by getResults, setParameters and
			// getDynamicStatement.
			return new Cursor[] {
			   new ForEachCursor(def[0])
			  ,new ForEachCursor(def[1])
			  ,new ForEachCursor(def[2])
			  ,new ForEachCursor(def[3])
			  ,new ForEachCursor(def[4])
			  ,new ForEachCursor(def[5])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01GF2;
				 prmP01GF2 = new Object[] {
				};
				 Object[] prmP01GF3;
				 prmP01GF3 = new Object[] {
				new Object[] {"@AV14auxInsId",SqlDbType.UniqueIdentifier,4,0} ,
				new Object[] {"@AV13auxInsEmpRuc",SqlDbType.Char,12,0}
				};
				 Object[] prmP01GF5;
				 prmP01GF5 = new Object[] {
				new Object[] {"@AV26SDT__2Filempmodcomercial",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP01GF6;
				 prmP01GF6 = new Object[] {
				new Object[] {"@AV30FacChaveParceiro",SqlDbType.VarChar,40,0}
				};
				 Object[] prmP01GF7;
				 prmP01GF7 = new Object[] {
				new Object[] {"@AV35FacRUC",SqlDbType.Char,12,0}
				};
				 Object[] prmP01GF4;
				 // Order must match the placeholders as they appear in conditional_P01GF4's text
				 // and its nine flags. Year, month and model names repeat because each occurrence
				 // is a separate slot.
				 prmP01GF4 = new Object[] {
				new Object[] {"@AV14auxInsId",SqlDbType.UniqueIdentifier,4,0} ,
				new Object[] {"@AV26SDT_Filtro_PELNORA152__Ano",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV26SDT_Filtro_PELNORA152__Mes",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@AV13auxInsEmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@AV26SDT_Filtro_PELNORA152__Ano",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV26SDT_Filtro_PELNORA152__Mes",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@AV26SDT__1Socclavesocio",SqlDbType.VarChar,40,0} ,
				new Object[] {"@AV29FacModComercial",SqlDbType.Char,3,0} ,
				new Object[] {"@AV29FacModComercial",SqlDbType.Char,3,0}
				};
				// P01GF4's SQL comes from getDynamicStatement for cursor 2. P01GF5 and P01GF6
				// fetch at most one row, and P01GF3 keeps only branches whose InsSucAmbiente is 3.
				def= new CursorDef[] {
					new CursorDef("P01GF2", "SELECT [InsEmpRUC], [InsEmpStatus], [InsEmpRazSocial], [InsEmpFchHorUltimaSincronizaci], [InsId] FROM [TINH001Empresas] WITH (NOLOCK) ORDER BY [InsId], [InsEmpRUC] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GF2,100, GxCacheFrequency.OFF, true,false )
					,new CursorDef("P01GF3", "SELECT [InsSucAmbiente], [InsEmpRUC], [InsId], [InsSucEmpCodigo] FROM [TINH001EmpresasSucursales] WITH (NOLOCK) WHERE ([InsId] = @AV14auxInsId and [InsEmpRUC] = @AV13auxInsEmpRuc) AND ([InsSucAmbiente] = 3) ORDER BY [InsId], [InsEmpRUC] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GF3,100, GxCacheFrequency.OFF, true,false )
					,new CursorDef("P01GF4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GF4,100, GxCacheFrequency.OFF, true,false )
					,new CursorDef("P01GF5", "SELECT TOP 1 [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV26SDT__2Filempmodcomercial ORDER BY [ModComSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GF5,1, GxCacheFrequency.OFF, false,true )
					,new CursorDef("P01GF6", "SELECT TOP 1 [SocClaveSocio], [SocRazaoSocial], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV30FacChaveParceiro ORDER BY [SocSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GF6,1, GxCacheFrequency.OFF, false,true )
					,new CursorDef("P01GF7", "SELECT [InsEmpRUC], [InsSucAmbiente], [InsId], [InsSucEmpCodigo] FROM [TINH001EmpresasSucursales] WITH (NOLOCK) WHERE [InsEmpRUC] = @AV35FacRUC ORDER BY [InsId], [InsEmpRUC], [InsSucEmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GF7,100, GxCacheFrequency.OFF, false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in SELECT order; getString(n, 12) reads the fixed 12-character
				// RUC columns, and wasNull(3) records whether column 3 was NULL.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((Guid[]) buf[5])[0] = rslt.getGuid(5);
					break;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 12);
					((Guid[]) buf[3])[0] = rslt.getGuid(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					break;
				// Follows the column list built in conditional_P01GF4: FacModComercial,
				// FacChaveParceiro, FacRUC, FacMes, FacAno, InsId, FacOrigem, FacCantidad,
				// FacDatosIntegros, FacSeq. FacMes therefore lands in buf[5] and FacAno in buf[6].
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 12);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((short[]) buf[6])[0] = rslt.getShort(5);
					((Guid[]) buf[7])[0] = rslt.getGuid(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((long[]) buf[9])[0] = rslt.getLong(8);
					((bool[]) buf[10])[0] = rslt.getBool(9);
					((long[]) buf[11])[0] = rslt.getLong(10);
					break;
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					break;
				case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					break;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((Guid[]) buf[3])[0] = rslt.getGuid(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					break;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				// Cursor 0 takes no parameters, so it has no case.
				case 1 :
					stmt.SetParameter(1, (Guid)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					break;
				// parms[0] to parms[8] are read as skip flags, and parms[9] to parms[17] as the
				// matching values; each value whose flag is 0 takes the next position. Example:
				// flags 0,0,0,0,0,0,1,0,1 bind parms[9] to parms[14] at positions 1 to 6 and
				// parms[16] at position 7.
				case 2 :
					short gxdynamicstmtval = 0;
					if ( (short)(Convert.ToInt16(parms[0])) == 0 )
					{
						gxdynamicstmtval = (short)(gxdynamicstmtval+1);
						stmt.SetParameter(gxdynamicstmtval, (Guid)parms[9]);
					}
					if ( (short)(Convert.ToInt16(parms[1])) == 0 )
					{
						gxdynamicstmtval = (short)(gxdynamicstmtval+1);
						stmt.SetParameter(gxdynamicstmtval, (short)parms[10]);
					}
					if ( (short)(Convert.ToInt16(parms[2])) == 0 )
					{
						gxdynamicstmtval = (short)(gxdynamicstmtval+1);
						stmt.SetParameter(gxdynamicstmtval, (short)parms[11]);
					}
					if ( (short)(Convert.ToInt16(parms[3])) == 0 )
					{
						gxdynamicstmtval = (short)(gxdynamicstmtval+1);
						stmt.SetParameter(gxdynamicstmtval, (string)parms[12]);
					}
					if ( (short)(Convert.ToInt16(parms[4])) == 0 )
					{
						gxdynamicstmtval = (short)(gxdynamicstmtval+1);
						stmt.SetParameter(gxdynamicstmtval, (short)parms[13]);
					}
					if ( (short)(Convert.ToInt16(parms[5])) == 0 )
					{
						gxdynamicstmtval = (short)(gxdynamicstmtval+1);
						stmt.SetParameter(gxdynamicstmtval, (short)parms[14]);
					}
					if ( (short)(Convert.ToInt16(parms[6])) == 0 )
					{
						gxdynamicstmtval = (short)(gxdynamicstmtval+1);
						stmt.SetParameter(gxdynamicstmtval, (string)parms[15]);
					}
					if ( (short)(Convert.ToInt16(parms[7])) == 0 )
					{
						gxdynamicstmtval = (short)(gxdynamicstmtval+1);
						stmt.SetParameter(gxdynamicstmtval, (string)parms[16]);
					}
					if ( (short)(Convert.ToInt16(parms[8])) == 0 )
					{
						gxdynamicstmtval = (short)(gxdynamicstmtval+1);
						stmt.SetParameter(gxdynamicstmtval, (string)parms[17]);
					}
					break;
				// The remaining cursors bind a single value at position 1.
				case 3 :
					stmt.SetParameter(1, (long)parms[0]);
					break;
				case 4 :
					stmt.SetParameter(1, (string)parms[0]);
					break;
				case 5 :
					stmt.SetParameter(1, (string)parms[0]);
					break;
			}
		}

	}

}
