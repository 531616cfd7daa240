/*
 * Supplies the SQL Server text for three COUNT(*) queries, together with the rules for binding
 * their parameters and reading their single result. getDynamicStatement picks a builder by cursor
 * number. Each builder returns the SQL text and a short array of flags, where 1 means an optional
 * filter was left out and its placeholder does not appear. setParameters reads those same flags
 * and binds only the values that are present, advancing a 1-based position so it follows the
 * placeholder order. cursorDefinitions builds the shared static definitions once, and getResults
 * copies the count into the caller's buffer.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System ;
using System.Xml.Serialization ;
using GeneXus.Search ;
using Artech.Security;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using System.Data;
using System.Data.SqlClient;
namespace GeneXus.Programs {
	public class pnuc070__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// P008L2 counts TNUC007 rows whose EmpCodigo differs from the session company. Flag slot 0
		/// belongs to that fixed placeholder and is never set, so its value is always bound.
		/// Because the SQL prepends only '%', the name filter matches names that end with the bound
		/// value, unless that value carries its own wildcards.
		/// </summary>
		protected object [] conditional_P008L2( IGxContext context ,
												 long AV10EmpCodigo ,
												 string AV14EmpNome ,
												 long A1EmpCodigo ,
												 string A2EmpNomComercial ,
												 string A563EmpNomSucursal ,
												 long AV16VariaveisGlobais_gxTpr_Codigoempresa )
		{
			string sWhereString ;
			string scmdbuf;
			short[] GXv_int2;
			GXv_int2 = new short [4];
			Object[] GXv_Object3;
			GXv_Object3 = new Object [2];
			scmdbuf = "SELECT COUNT(*) FROM [TNUC007] WITH (NOLOCK)";
			scmdbuf += " WHERE ([EmpCodigo] <> @AV16Vari_1Codigoempresa)" ;
			sWhereString = "";
			// An EmpCodigo of 0 means no company filter. Flag 1 then marks @AV10EmpCodigo as
			// absent, so setParameters skips its value.
			if ( ! (0==AV10EmpCodigo) )
			{
				sWhereString = sWhereString + " and ([EmpCodigo] = @AV10EmpCodigo)";
			}
			else
			{
				GXv_int2[1] = 1;
			}
			// A blank or all-space name drops the filter entirely. Both flags 2 and 3 are set
			// because @lV14EmpNome appears twice and is bound by position twice. For example, code
			// 0 with name "abc" gives flags {0,1,0,0}, so the text holds three placeholders.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14EmpNome)) )
			{
				sWhereString = sWhereString + " and (UPPER([EmpNomComercial]) like '%' + UPPER(@lV14EmpNome) or UPPER([EmpNomSucursal]) like '%' + UPPER(@lV14EmpNome))";
			}
			else
			{
				GXv_int2[2] = 1;
				GXv_int2[3] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf = scmdbuf + "";
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// P008L3 counts product rows, joined to their company, whose EmpChaveParceiro equals the
		/// session partner key. The optional filters work as in P008L2 but use the T1 and T2
		/// aliases.
		/// </summary>
		protected object [] conditional_P008L3( IGxContext context ,
												 long AV10EmpCodigo ,
												 string AV14EmpNome ,
												 long A1EmpCodigo ,
												 string A2EmpNomComercial ,
												 string A563EmpNomSucursal ,
												 string AV16VariaveisGlobais_gxTpr_Usrchaveparceiro )
		{
			string sWhereString ;
			string scmdbuf;
			short[] GXv_int4;
			GXv_int4 = new short [4];
			Object[] GXv_Object5;
			GXv_Object5 = new Object [2];
			scmdbuf = "SELECT COUNT(*) FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])";
			scmdbuf += " WHERE (T1.[EmpChaveParceiro] = @AV16Vari_2Usrchaveparceiro)" ;
			sWhereString = "";
			if ( ! (0==AV10EmpCodigo) )
			{
				sWhereString = sWhereString + " and (T1.[EmpCodigo] = @AV10EmpCodigo)";
			}
			else
			{
				GXv_int4[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14EmpNome)) )
			{
				sWhereString = sWhereString + " and (UPPER(T2.[EmpNomComercial]) like '%' + UPPER(@lV14EmpNome) or UPPER(T2.[EmpNomSucursal]) like '%' + UPPER(@lV14EmpNome))";
			}
			else
			{
				GXv_int4[2] = 1;
				GXv_int4[3] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf = scmdbuf + "";
			GXv_Object5[0] = scmdbuf;
			GXv_Object5[1] = GXv_int4;
			return GXv_Object5 ;
		}

		/// <summary>
		/// P008L4 counts the logged user's company links, joined to TNUC007, excluding the session
		/// company. It has two fixed placeholders, so its array holds five slots and the optional
		/// flags move to slots 2, 3 and 4.
		/// </summary>
		protected object [] conditional_P008L4( IGxContext context ,
												 long AV10EmpCodigo ,
												 string AV14EmpNome ,
												 long A1EmpCodigo ,
												 string A2EmpNomComercial ,
												 string A563EmpNomSucursal ,
												 long AV16VariaveisGlobais_gxTpr_Usuariologado ,
												 long AV16VariaveisGlobais_gxTpr_Codigoempresa )
		{
			string sWhereString ;
			string scmdbuf;
			short[] GXv_int6;
			GXv_int6 = new short [5];
			Object[] GXv_Object7;
			GXv_Object7 = new Object [2];
			scmdbuf = "SELECT COUNT(*) FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])";
			scmdbuf += " WHERE (T1.[UsrCodigo] = @AV16Vari_3Usuariologado)";
			scmdbuf += " and (T1.[EmpCodigo] <> @AV16Vari_1Codigoempresa)" ;
			sWhereString = "";
			if ( ! (0==AV10EmpCodigo) )
			{
				sWhereString = sWhereString + " and (T1.[EmpCodigo] = @AV10EmpCodigo)";
			}
			else
			{
				GXv_int6[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14EmpNome)) )
			{
				sWhereString = sWhereString + " and (UPPER(T2.[EmpNomComercial]) like '%' + UPPER(@lV14EmpNome) or UPPER(T2.[EmpNomSucursal]) like '%' + UPPER(@lV14EmpNome))";
			}
			else
			{
				GXv_int6[3] = 1;
				GXv_int6[4] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf = scmdbuf + "";
			GXv_Object7[0] = scmdbuf;
			GXv_Object7[1] = GXv_int6;
			return GXv_Object7 ;
		}

		/// <summary>
		/// dynConstraints must hold, in order: the company code filter, the name filter, three
		/// record values and the session values, and each cast requires exactly those types. Cursor
		/// 2 takes two session values. Any other cursor number goes to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
						case 0 :
					return conditional_P008L2(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (long)dynConstraints[5] );
				case 1 :
					return conditional_P008L3(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
				case 2 :
					return conditional_P008L4(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (long)dynConstraints[5] , (long)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// The position of each cursor in this array is the cursor number used by
		/// getDynamicStatement, setParameters and getResults.
		/// </summary>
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
		/// Static, so every instance shares one set of definitions, built on the first call to
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP008L2 ;
				// Each entry gives the parameter name, SqlDbType, size and scale. The order
				// follows the placeholders in the SQL text, including the duplicated name
				// parameter.
				prmP008L2 = new Object[] {
					new Object[] {"@AV16Vari_1Codigoempresa",System.Data.SqlDbType.Decimal,10,0} ,
					new Object[] {"@AV10EmpCodigo",System.Data.SqlDbType.Decimal,10,0} ,
					new Object[] {"@lV14EmpNome",System.Data.SqlDbType.VarChar,120,0} ,
					new Object[] {"@lV14EmpNome",System.Data.SqlDbType.VarChar,120,0}
				};
				Object[] prmP008L3 ;
				prmP008L3 = new Object[] {
					new Object[] {"@AV16Vari_2Usrchaveparceiro",System.Data.SqlDbType.VarChar,40,0} ,
					new Object[] {"@AV10EmpCodigo",System.Data.SqlDbType.Decimal,10,0} ,
					new Object[] {"@lV14EmpNome",System.Data.SqlDbType.VarChar,120,0} ,
					new Object[] {"@lV14EmpNome",System.Data.SqlDbType.VarChar,120,0}
				};
				Object[] prmP008L4 ;
				prmP008L4 = new Object[] {
					new Object[] {"@AV16Vari_3Usuariologado",System.Data.SqlDbType.Decimal,10,0} ,
					new Object[] {"@AV16Vari_1Codigoempresa",System.Data.SqlDbType.Decimal,10,0} ,
					new Object[] {"@AV10EmpCodigo",System.Data.SqlDbType.Decimal,10,0} ,
					new Object[] {"@lV14EmpNome",System.Data.SqlDbType.VarChar,120,0} ,
					new Object[] {"@lV14EmpNome",System.Data.SqlDbType.VarChar,120,0}
				};
				def = new CursorDef[] {
					new CursorDef("P008L2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008L2,1, 0 ,true,false )
					,new CursorDef("P008L3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008L3,1, 0 ,true,false )
					,new CursorDef("P008L4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008L4,1, 0 ,true,false )
				};
			}
		}

		/// <summary>
		/// Each query returns one row with one column. Its count is read as a short and written
		/// into the first element of the short array at buf[0].
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
			}
		}

		/// <summary>
		/// parms begins with the flag values from the builder and is followed by the candidate
		/// values, in the same order. For cursor 0 with flags {0,1,1,1}, only parms[4] is bound, at
		/// position 1, and parms[5] to parms[7] are skipped.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object [] parms )
		{
			short sIdx;
			switch ( cursor )
			{
						case 0 :
					sIdx = 0;
					if ( (short)((short)parms[0]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[4]);
					}
					if ( (short)((short)parms[1]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[5]);
					}
					if ( (short)((short)parms[2]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[6]);
					}
					if ( (short)((short)parms[3]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[7]);
					}
					return;
				case 1 :
					sIdx = 0;
					if ( (short)((short)parms[0]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[4]);
					}
					if ( (short)((short)parms[1]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[5]);
					}
					if ( (short)((short)parms[2]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[6]);
					}
					if ( (short)((short)parms[3]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[7]);
					}
					return;
				// Cursor 2 has five flags, so its values start at parms[5]: the user code, the
				// session company, the EmpCodigo filter, and then the name twice.
				case 2 :
					sIdx = 0;
					if ( (short)((short)parms[0]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[5]);
					}
					if ( (short)((short)parms[1]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[6]);
					}
					if ( (short)((short)parms[2]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[7]);
					}
					if ( (short)((short)parms[3]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[8]);
					}
					if ( (short)((short)parms[4]) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[9]);
					}
					return;
			}
		}

	}

}
