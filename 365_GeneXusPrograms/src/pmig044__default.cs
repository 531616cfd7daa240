/*
 * Holds the SQL Server statements, parameter layouts and result mapping for a migration procedure
 * that looks up users by email, reads a migration company mapping, and inserts users, user-company
 * links and object permissions. getCursors lazily builds one shared static definition array and
 * wraps it in six cursors, whose positions are the cursor numbers the other methods switch on.
 * Cursor 0's text is assembled per call by getDynamicStatement through conditional_P01FE2. The
 * others use fixed text. The three reads are each TOP 1 under NOLOCK, and getResults copies their
 * columns into slot 0 of typed buffers in select-list order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pmig044__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one set of definitions once cursorDefinitions has
		/// filled it; index n here becomes cursor n.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Returns the command text plus a short array of skip flags whose indexes line up with
		/// prmP01FE2, so unused parameters are not bound.
		/// </summary>
		protected object[] conditional_P01FE2(GeneXus.Application.IGxContext context, Guid AV25UsrIdInHouseOrigem ,
															 Guid A2184UsrIdInHouseOrigem ,
															 string AV18item_gxTpr_Usremail ,
															 string A486UsrEmail )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int1 = new short[2];
			object[] GXv_Object2 = new object[2];
			scmdbuf = "SELECT TOP 1 [UsrIdInHouseOrigem], [UsrEmail], [UsrCodigo] FROM [TNUC002] WITH (NOLOCK)";
			// The email condition is added on every call.
			AddWhere(sWhereString,"([UsrEmail] = @AV18item__Usremail)");
			// An empty GUID means no origin filter; for example Guid.Empty yields only the email
			// condition, while any other value adds the origin equality as well.
			if ( ! (Guid.Empty==AV25UsrIdInHouseOrigem) )
			{
				AddWhere(sWhereString,"([UsrIdInHouseOrigem] = @AV25UsrIdInHouseOrigem)");
			}
			else
			{
				// Index 1 is the second entry of prmP01FE2, @AV25UsrIdInHouseOrigem, which has no
				// placeholder in the text when the filter is left out.
				GXv_int1[1] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf += " ORDER BY [UsrEmail]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override object [] getDynamicStatement( int cursor ,
														 GeneXus.Application.IGxContext context ,
														 Object [] dynConstraints )
		{
			// Only cursor 0 has run-time SQL; any other number goes to the base implementation.
			switch ( cursor )
			{
					case 0 :
						// The caller must pass the constraints in this order: two GUIDs, then two
						// strings, matching the method's parameters.
						return conditional_P01FE2(context, (Guid)dynConstraints[0] , (Guid)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run first, because def is null until cursorDefinitions fills it.
			cursorDefinitions();
			// ForEachCursor wraps the SELECT definitions (0, 3, 5) and UpdateCursor the INSERTs
			// (1, 2, 4).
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
			// Built only on first use and reused afterward.
			if ( def == null )
			 {
				 Object[] prmP01FE2;
				 // Order matters: the skip flags from conditional_P01FE2 refer to these positions.
				 prmP01FE2 = new Object[] {
				new ParDef("@AV18item__Usremail",GXType.NChar,80,0) ,
				new ParDef("@AV25UsrIdInHouseOrigem",GXType.UniqueIdentifier,2,0)
				};
				Object[] prmP01FE3;
				 prmP01FE3 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int32,10,0) ,
				new ParDef("@EmpCodigo",GXType.Int32,10,0) ,
				new ParDef("@PerCodigo",GXType.Int32,10,0){Nullable=true}
				};
				Object[] prmP01FE4;
				 prmP01FE4 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int32,10,0) ,
				new ParDef("@UsrCodigo",GXType.Int32,10,0) ,
				new ParDef("@SisObjNome",GXType.NChar,100,0) ,
				new ParDef("@ObjUsrAlterar",GXType.Byte,1,0) ,
				new ParDef("@ObjUsrExcluir",GXType.Byte,1,0) ,
				new ParDef("@ObjUsrIncluir",GXType.Byte,1,0) ,
				new ParDef("@ObjUsrConsultar",GXType.Byte,1,0)
				};
				Object[] prmP01FE5;
				 prmP01FE5 = new Object[] {
				new ParDef("@AV22InsId",GXType.UniqueIdentifier,4,0) ,
				new ParDef("@AV26InHouseEmpCodigo",GXType.Int32,10,0)
				};
				Object[] prmP01FE6;
				 prmP01FE6 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int32,10,0) ,
				new ParDef("@UsrEmail",GXType.NChar,80,0) ,
				new ParDef("@UsrSenha",GXType.NChar,250,0) ,
				new ParDef("@UsrNome",GXType.NChar,120,0) ,
				new ParDef("@UsrCorporativo",GXType.Int16,4,0) ,
				new ParDef("@UsrAtivo",GXType.Int16,4,0) ,
				new ParDef("@UsrAutenticacao",GXType.Byte,1,0) ,
				new ParDef("@UsrWebSincronizar",GXType.Int16,4,0) ,
				new ParDef("@UsrWebEliminar",GXType.Int16,4,0) ,
				new ParDef("@UsrTipo",GXType.NChar,1,0) ,
				new ParDef("@UsrChaveParceiro",GXType.NChar,40,0){Nullable=true} ,
				new ParDef("@UsrSal",GXType.UniqueIdentifier,4,0){Nullable=true} ,
				new ParDef("@UsrEmailConfirmado",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@UsrEmailConfirmadoData",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@UsrEmailLimiteLogin",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@UsrIdInHouseOrigem",GXType.UniqueIdentifier,2,0){Nullable=true} ,
				new ParDef("@UsrTpoLogin",GXType.Byte,2,0){Nullable=true}
				};
				Object[] prmP01FE7;
				 prmP01FE7 = new Object[] {
				new ParDef("@AV30usrEmail",GXType.NChar,80,0)
				};
				// P01FE2 carries no literal SQL, since getDynamicStatement builds it each time;
				// P01FE6 fills its last three columns with constants instead of parameters.
				def= new CursorDef[] {
					new CursorDef("P01FE2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FE2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01FE3", "INSERT INTO [TNUC002Empresas]([UsrCodigo], [EmpCodigo], [PerCodigo]) VALUES(@UsrCodigo, @EmpCodigo, @PerCodigo)", GxErrorMask.GX_NOMASK, prmP01FE3)
					,new CursorDef("P01FE4", "INSERT INTO [TNUC004]([EmpCodigo], [UsrCodigo], [SisObjNome], [ObjUsrAlterar], [ObjUsrExcluir], [ObjUsrIncluir], [ObjUsrConsultar]) VALUES(@EmpCodigo, @UsrCodigo, @SisObjNome, @ObjUsrAlterar, @ObjUsrExcluir, @ObjUsrIncluir, @ObjUsrConsultar)", GxErrorMask.GX_NOMASK, prmP01FE4)
					,new CursorDef("P01FE5", "SELECT TOP 1 T1.[MigSec], T1.[MigEmpCodigoInHouse], T2.[MigInsId], T1.[MigEmpCodigoNube] FROM ([TMIG001Suc] T1 WITH (NOLOCK) INNER JOIN [TMIG001] T2 WITH (NOLOCK) ON T2.[MigSec] = T1.[MigSec]) WHERE (T2.[MigInsId] = @AV22InsId) AND (T1.[MigEmpCodigoInHouse] = @AV26InHouseEmpCodigo) ORDER BY T1.[MigSec], T1.[MigEmpCodigoInHouse] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FE5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01FE6", "INSERT INTO [TNUC002]([UsrCodigo], [UsrEmail], [UsrSenha], [UsrNome], [UsrCorporativo], [UsrAtivo], [UsrAutenticacao], [UsrWebSincronizar], [UsrWebEliminar], [UsrTipo], [UsrChaveParceiro], [UsrSal], [UsrEmailConfirmado], [UsrEmailConfirmadoData], [UsrEmailLimiteLogin], [UsrIdInHouseOrigem], [UsrTpoLogin], [UsrWebCodigo], [UsrChaveWhiteLabel], [UsrSSORetrato]) VALUES(@UsrCodigo, @UsrEmail, @UsrSenha, @UsrNome, @UsrCorporativo, @UsrAtivo, @UsrAutenticacao, @UsrWebSincronizar, @UsrWebEliminar, @UsrTipo, @UsrChaveParceiro, @UsrSal, @UsrEmailConfirmado, @UsrEmailConfirmadoData, @UsrEmailLimiteLogin, @UsrIdInHouseOrigem, @UsrTpoLogin, convert(int, 0), '', '')", GxErrorMask.GX_NOMASK, prmP01FE6)
					,new CursorDef("P01FE7", "SELECT TOP 1 [UsrEmail], [UsrCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrEmail] = @AV30usrEmail ORDER BY [UsrEmail] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FE7,1, GxCacheFrequency.OFF ,false,true )
				};
			 }
		}

		public  void getResults( int cursor ,
														  IFieldGetter rslt ,
														  Object[] buf )
		{
			// Buffer layouts must match each cursor's select list; each value lands in element 0
			// of the typed array at that position.
			switch ( cursor )
			{
					// Origin GUID with its null flag, then email and user code.
					case 0 :
						((Guid[]) buf[0])[0] = rslt.getGuid(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						break;
					// Cursor 3 reads MigSec, the in-house company code, the install id and the
					// cloud company code; the last two are nullable, so each has a null flag.
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((Guid[]) buf[2])[0] = rslt.getGuid(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((long[]) buf[4])[0] = rslt.getLong(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						break;
					// Email and user code from the email-only lookup.
					case 5 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						break;
					// Cursor 4 is an insert and returns no columns to copy.
					case 4 :
						break;
			}
		}

	}

}
