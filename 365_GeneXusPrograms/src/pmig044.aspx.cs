/*
 * Supplies the SQL Server statements, parameter layouts and row readers for six cursors over the
 * TNUC002, TNUC002Empresas, TNUC004, TMIG001Suc and TMIG001 tables. getCursors fills the shared
 * static definitions once and wraps them in an array whose positions are the cursor numbers that
 * setParameters and getResults switch on. Positions 0, 3 and 5 are queries, and 1, 2 and 4 are
 * inserts. Cursor 0 has no fixed text: getDynamicStatement sends it to conditional_P01FE2, which
 * builds the query and a flag array telling setParameters which parameters to skip. Values travel
 * in object arrays whose slot order must match these switch cases exactly.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Data.SqlClient;
namespace GeneXus.Programs {
	public class pmig044__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it, and cursorDefinitions fills it only once. Entry i
		/// is cursor i.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a two-slot array: slot 0 holds the SQL text and slot 1 the skip flags. Only
		/// AV25UsrIdInHouseOrigem and AV18item_gxTpr_Usremail decide the result; the email is never
		/// inlined and is always sent as a parameter.
		/// </summary>
		protected Object[] conditional_P01FE2( IGxContext context ,
											   Guid AV25UsrIdInHouseOrigem ,
											   Guid A2184UsrIdInHouseOrigem ,
											   String AV18item_gxTpr_Usremail ,
											   String A486UsrEmail )
		{
			String sWhereString = "";
			String scmdbuf;
			// Holds one flag per entry of prmP01FE2, in that order; 0 means bind and 1 means skip.
			// Slot 0 is never set, so the email parameter is always bound.
			short[] GXv_int10 = new short[2]
			;
			Object[] GXv_Object11 = new Object[2]
			;
			scmdbuf = "SELECT TOP 1 [UsrIdInHouseOrigem], [UsrEmail], [UsrCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE ([UsrEmail] = @AV18item__Usremail)";
			// Guid.Empty means no origin filter. With a non-empty GUID the query ends "... =
			// @AV18item__Usremail) and ([UsrIdInHouseOrigem] = @AV25UsrIdInHouseOrigem) ORDER BY
			// [UsrEmail]" and the flags are {0,0}. With Guid.Empty only the email condition
			// remains and the flags are {0,1}.
			if ( ! (Guid.Empty==AV25UsrIdInHouseOrigem) )
			{
				sWhereString = sWhereString + " and ([UsrIdInHouseOrigem] = @AV25UsrIdInHouseOrigem)";
			}
			else
			{
				GXv_int10[1] = 1;
			}
			// The optional filter must be appended before ORDER BY, so that the statement stays
			// valid SQL.
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [UsrEmail]";
			GXv_Object11[0] = scmdbuf;
			GXv_Object11[1] = GXv_int10;
			return GXv_Object11 ;
		}

		/// <summary>
		/// Only cursor 0 is built at run time. dynConstraints must hold, in this order, two Guids
		/// and then two Strings, or the casts throw.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P01FE2(context, (Guid)dynConstraints[0] , (Guid)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Calls cursorDefinitions first because def is null until then. A ForEachCursor wraps a
		/// SELECT and an UpdateCursor wraps an INSERT. Reordering this array or def would break the
		/// cursor numbers used below.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new ForEachCursor(def[5])
			 };
		}

		private void cursorDefinitions( )
		{
			// The null check builds the definitions on the first call and reuses them afterwards.
			if ( def == null )
			{
				Object[] prmP01FE3 ;
				prmP01FE3 = new Object[] {
				new Object[] {"@UsrCodigo",System.Data.SqlDbType.Decimal,10,0} ,
				new Object[] {"@EmpCodigo",System.Data.SqlDbType.Decimal,10,0} ,
				new Object[] {"@PerCodigo",System.Data.SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP01FE4 ;
				prmP01FE4 = new Object[] {
				new Object[] {"@EmpCodigo",System.Data.SqlDbType.Decimal,10,0} ,
				new Object[] {"@UsrCodigo",System.Data.SqlDbType.Decimal,10,0} ,
				new Object[] {"@SisObjNome",System.Data.SqlDbType.VarChar,100,0} ,
				new Object[] {"@ObjUsrAlterar",System.Data.SqlDbType.SmallInt,1,0} ,
				new Object[] {"@ObjUsrExcluir",System.Data.SqlDbType.SmallInt,1,0} ,
				new Object[] {"@ObjUsrIncluir",System.Data.SqlDbType.SmallInt,1,0} ,
				new Object[] {"@ObjUsrConsultar",System.Data.SqlDbType.SmallInt,1,0}
				} ;
				Object[] prmP01FE5 ;
				prmP01FE5 = new Object[] {
				new Object[] {"@AV22InsId",System.Data.SqlDbType.UniqueIdentifier,4,0} ,
				new Object[] {"@AV26InHouseEmpCodigo",System.Data.SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP01FE6 ;
				// Sixteen entries, one for each of the first sixteen columns of the P01FE6 insert.
				// UsrWebCodigo and UsrChaveWhiteLabel get literals in the SQL text and take no
				// parameter.
				prmP01FE6 = new Object[] {
				new Object[] {"@UsrCodigo",System.Data.SqlDbType.Decimal,10,0} ,
				new Object[] {"@UsrEmail",System.Data.SqlDbType.VarChar,80,0} ,
				new Object[] {"@UsrSenha",System.Data.SqlDbType.VarChar,250,0} ,
				new Object[] {"@UsrNome",System.Data.SqlDbType.VarChar,120,0} ,
				new Object[] {"@UsrCorporativo",System.Data.SqlDbType.Bit,4,0} ,
				new Object[] {"@UsrAtivo",System.Data.SqlDbType.Bit,4,0} ,
				new Object[] {"@UsrAutenticacao",System.Data.SqlDbType.SmallInt,1,0} ,
				new Object[] {"@UsrWebSincronizar",System.Data.SqlDbType.Bit,4,0} ,
				new Object[] {"@UsrWebEliminar",System.Data.SqlDbType.Bit,4,0} ,
				new Object[] {"@UsrTipo",System.Data.SqlDbType.VarChar,1,0} ,
				new Object[] {"@UsrChaveParceiro",System.Data.SqlDbType.VarChar,40,0} ,
				new Object[] {"@UsrSal",System.Data.SqlDbType.UniqueIdentifier,4,0} ,
				new Object[] {"@UsrEmailConfirmado",System.Data.SqlDbType.Bit,4,0} ,
				new Object[] {"@UsrEmailConfirmadoData",System.Data.SqlDbType.DateTime,10,5} ,
				new Object[] {"@UsrEmailLimiteLogin",System.Data.SqlDbType.DateTime,8,5} ,
				new Object[] {"@UsrIdInHouseOrigem",System.Data.SqlDbType.UniqueIdentifier,2,0}
				} ;
				Object[] prmP01FE7 ;
				prmP01FE7 = new Object[] {
				new Object[] {"@AV30usrEmail",System.Data.SqlDbType.VarChar,80,0}
				} ;
				Object[] prmP01FE2 ;
				prmP01FE2 = new Object[] {
				new Object[] {"@AV18item__Usremail",System.Data.SqlDbType.VarChar,80,0} ,
				new Object[] {"@AV25UsrIdInHouseOrigem",System.Data.SqlDbType.UniqueIdentifier,2,0}
				} ;
				// The entry for cursor 0 passes the word "scmdbuf" instead of SQL, because its
				// text comes from conditional_P01FE2. The three queries take TOP 1, so at most one
				// row each.
				def= new CursorDef[] {
					 new CursorDef("P01FE2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FE2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01FE3", "INSERT INTO [TNUC002Empresas]([UsrCodigo], [EmpCodigo], [PerCodigo]) VALUES(@UsrCodigo, @EmpCodigo, @PerCodigo)", GxErrorMask.GX_NOMASK,prmP01FE3)
					,new CursorDef("P01FE4", "INSERT INTO [TNUC004]([EmpCodigo], [UsrCodigo], [SisObjNome], [ObjUsrAlterar], [ObjUsrExcluir], [ObjUsrIncluir], [ObjUsrConsultar]) VALUES(@EmpCodigo, @UsrCodigo, @SisObjNome, @ObjUsrAlterar, @ObjUsrExcluir, @ObjUsrIncluir, @ObjUsrConsultar)", GxErrorMask.GX_NOMASK,prmP01FE4)
					,new CursorDef("P01FE5", "SELECT TOP 1 T1.[MigSec], T1.[MigEmpCodigoInHouse], T2.[MigInsId], T1.[MigEmpCodigoNube] FROM ([TMIG001Suc] T1 WITH (NOLOCK) INNER JOIN [TMIG001] T2 WITH (NOLOCK) ON T2.[MigSec] = T1.[MigSec]) WHERE (T2.[MigInsId] = @AV22InsId) AND (T1.[MigEmpCodigoInHouse] = @AV26InHouseEmpCodigo) ORDER BY T1.[MigSec], T1.[MigEmpCodigoInHouse] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FE5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01FE6", "INSERT INTO [TNUC002]([UsrCodigo], [UsrEmail], [UsrSenha], [UsrNome], [UsrCorporativo], [UsrAtivo], [UsrAutenticacao], [UsrWebSincronizar], [UsrWebEliminar], [UsrTipo], [UsrChaveParceiro], [UsrSal], [UsrEmailConfirmado], [UsrEmailConfirmadoData], [UsrEmailLimiteLogin], [UsrIdInHouseOrigem], [UsrWebCodigo], [UsrChaveWhiteLabel]) VALUES(@UsrCodigo, @UsrEmail, @UsrSenha, @UsrNome, @UsrCorporativo, @UsrAtivo, @UsrAutenticacao, @UsrWebSincronizar, @UsrWebEliminar, @UsrTipo, @UsrChaveParceiro, @UsrSal, @UsrEmailConfirmado, @UsrEmailConfirmadoData, @UsrEmailLimiteLogin, @UsrIdInHouseOrigem, convert(int, 0), '')", GxErrorMask.GX_NOMASK,prmP01FE6)
					,new CursorDef("P01FE7", "SELECT TOP 1 [UsrEmail], [UsrCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrEmail] = @AV30usrEmail ORDER BY [UsrEmail] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FE7,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Each buf slot is a one-element array that receives a value. Column ordinals start at 1,
		/// and each wasNull call reports on the column read just before it.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						// Cursor 0 returns UsrIdInHouseOrigem with its null flag, then UsrEmail
						// and UsrCodigo, in the column order of the dynamic SELECT.
						case 0 :
							((Guid[]) buf[0])[0] = rslt.getGuid(1);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((String[]) buf[2])[0] = rslt.getVarchar(2);
							((long[]) buf[3])[0] = rslt.getLong(3);
							return;
						// The MigInsId and MigEmpCodigoNube columns are each followed by a null
						// flag. MigSec and MigEmpCodigoInHouse are read without one.
						case 3 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((Guid[]) buf[2])[0] = rslt.getGuid(3);
							((bool[]) buf[3])[0] = rslt.wasNull(3);
							((long[]) buf[4])[0] = rslt.getLong(4);
							((bool[]) buf[5])[0] = rslt.wasNull(4);
							return;
						case 5 :
							((String[]) buf[0])[0] = rslt.getVarchar(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							return;
			}
		}

		/// <summary>
		/// Parameter positions start at 1 and follow the order of the placeholders in each
		/// statement.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
						case 0 :
							// Counts only the parameters that are bound, so the GUID gets position
							// 2 only when it is present. parms[0] and parms[1] are the skip flags
							// and parms[2] and parms[3] are the values.
							short sIdx1 = 0;
							if ( (short)(((short)parms[0])) == 0 )
							{
								sIdx1 = (short)(sIdx1+1);
								stmt.SetParameter(sIdx1, (String)parms[2]);
							}
							if ( (short)(((short)parms[1])) == 0 )
							{
								sIdx1 = (short)(sIdx1+1);
								stmt.SetParameter(sIdx1, (Guid)parms[3]);
							}
							return;
						case 1 :
							stmt.SetParameter(1, (long)parms[0]);
							stmt.SetParameter(2, (long)parms[1]);
							// PerCodigo is nullable: parms[2] is its null flag and parms[3] its
							// value, so that one column takes two slots.
							if ( (bool)parms[2] )
							{
								stmt.setNull( 3 , System.Data.SqlDbType.Decimal );
							}
							else
							{
								stmt.SetParameter(3, (long)parms[3]);
							}
							return;
						case 2 :
							stmt.SetParameter(1, (long)parms[0]);
							stmt.SetParameter(2, (long)parms[1]);
							stmt.SetParameter(3, (String)parms[2]);
							stmt.SetParameter(4, (short)parms[3]);
							stmt.SetParameter(5, (short)parms[4]);
							stmt.SetParameter(6, (short)parms[5]);
							stmt.SetParameter(7, (short)parms[6]);
							return;
						case 3 :
							stmt.SetParameter(1, (Guid)parms[0]);
							stmt.SetParameter(2, (long)parms[1]);
							return;
						// The first ten columns take one slot each in parms[0..9]. After that,
						// each nullable column takes a null-flag slot followed by a value slot, so
						// parameter 11 reads parms[10] and parms[11], and parameter 16 reads
						// parms[20] and parms[21].
						case 4 :
							stmt.SetParameter(1, (long)parms[0]);
							stmt.SetParameter(2, (String)parms[1]);
							stmt.SetParameter(3, (String)parms[2]);
							stmt.SetParameter(4, (String)parms[3]);
							stmt.SetParameter(5, (bool)parms[4]);
							stmt.SetParameter(6, (bool)parms[5]);
							stmt.SetParameter(7, (short)parms[6]);
							stmt.SetParameter(8, (bool)parms[7]);
							stmt.SetParameter(9, (bool)parms[8]);
							stmt.SetParameter(10, (String)parms[9]);
							if ( (bool)parms[10] )
							{
								stmt.setNull( 11 , System.Data.SqlDbType.VarChar );
							}
							else
							{
								stmt.SetParameter(11, (String)parms[11]);
							}
							if ( (bool)parms[12] )
							{
								stmt.setNull( 12 , System.Data.SqlDbType.UniqueIdentifier );
							}
							else
							{
								stmt.SetParameter(12, (Guid)parms[13]);
							}
							if ( (bool)parms[14] )
							{
								stmt.setNull( 13 , System.Data.SqlDbType.Bit );
							}
							else
							{
								stmt.SetParameter(13, (bool)parms[15]);
							}
							if ( (bool)parms[16] )
							{
								stmt.setNull( 14 , System.Data.SqlDbType.DateTime );
							}
							else
							{
								stmt.SetParameterDatetime(14, (DateTime)parms[17]);
							}
							if ( (bool)parms[18] )
							{
								stmt.setNull( 15 , System.Data.SqlDbType.DateTime );
							}
							else
							{
								stmt.SetParameterDatetime(15, (DateTime)parms[19]);
							}
							if ( (bool)parms[20] )
							{
								stmt.setNull( 16 , System.Data.SqlDbType.UniqueIdentifier );
							}
							else
							{
								stmt.SetParameter(16, (Guid)parms[21]);
							}
							return;
						// The only parameter is the email that P01FE7 matches exactly.
						case 5 :
							stmt.SetParameter(1, (String)parms[0]);
							return;
			}
		}

	}

}
