/*
 * Maps the users table TNUC002 and its per-company table TNUC002Empresas to numbered SQL Server
 * cursors, together with lookups in TNUC007, TNUC005 and TNUC004 that user and company rows refer
 * to. getCursors builds the static definitions on first use and wraps each in a read or write
 * cursor whose array position is its cursor number. Reads come as locked and unlocked pairs by
 * key, existence checks, full loads and TOP 1 probes. Writes insert, update or delete one row.
 * getResults fills the caller's buffer by cursor number, so the definition order, the getCursors
 * order and the case labels must stay in step.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the business component tnuc002_bc (255_GeneXusPrograms/src/tnuc002_bc.cs): the
	/// users table TNUC002, keyed by UsrCodigo, and its level TNUC002Empresas (the user's companies, keyed
	/// by UsrCodigo and EmpCodigo, each with an optional profile PerCodigo of that company's TNUC005).
	/// </summary>
	public class tnuc002_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances of the helper. It stays null until the first getCursors call
		/// builds it, and is then reused unchanged.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Each call returns new cursor objects that all wrap the same shared definitions.
		/// </summary>
		public virtual ICursor[] getCursors( )
		{
			// Must come before any def[n] access below, which would throw while def is still null.
			cursorDefinitions();
			// The position in this array is the cursor number used by def and by getResults. Positions
			// 9 to 11 and 15 to 17 are the inserts, updates and deletes of the user and of its companies.
			return new Cursor[]{ 
				new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4])
				,new ForEachCursor(def[5]), new ForEachCursor(def[6]), new ForEachCursor(def[7]), new ForEachCursor(def[8]), new UpdateCursor(def[9])
				,new UpdateCursor(def[10]), new UpdateCursor(def[11]), new ForEachCursor(def[12]), new ForEachCursor(def[13]), new ForEachCursor(def[14])
				,new UpdateCursor(def[15]), new UpdateCursor(def[16]), new UpdateCursor(def[17]), new ForEachCursor(def[18]), new ForEachCursor(def[19])
			};
		}
		/// <summary>
		/// Builds every parameter list and then assigns def once, in a single statement, so this
		/// method only ever leaves def null or complete. UsrSSORetrato is bound as VarChar while
		/// the other text parameters are NVarChar, and UsrTipo is a one-character NVarChar.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmBC00022;
				 prmBC00022 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC00023;
				 prmBC00023 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC00024;
				 // BC00025 filters by EmpRuc, not EmpCodigo. The profile check therefore needs the
				 // company's EmpRuc, which this TNUC007 lookup returns.
				 prmBC00024 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC00025;
				 // PerCodigo is Nullable because a company row may have no profile. In SQL a
				 // comparison with NULL is not true, so a NULL profile makes BC00025 return no
				 // row.
				 prmBC00025 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@PerCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC00026;
				 prmBC00026 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC00027;
				 prmBC00027 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC00028;
				 prmBC00028 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC00029;
				 prmBC00029 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000210;
				 // Looks for another user with the same e-mail, excluding the user's own UsrCodigo
				 // so that saving an unchanged e-mail does not match itself. For example, if user
				 // 7 saves an e-mail already held by user 12, the query returns 12. TOP 1 stops at
				 // the first hit.
				 prmBC000210 = new Object[] {
				new ParDef("@UsrEmail",GXType.NVarChar,80,0) ,
				new ParDef("@UsrCodigo",GXType.Int64,10,0)
				} ;
				// Corporate, web-synchronize and white-label are not in the component: a new user gets
				// false, false and empty, as the procedures that insert users without them write it.
				Object[] prmBC000211;
				 // Twelve values in INSERT order, key first. Only UsrChaveParceiro, UsrTpoLogin
				 // and UsrSSORetrato are Nullable and may be written as NULL.
				 prmBC000211 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
				new ParDef("@UsrEmail",GXType.NVarChar,80,0) ,
				new ParDef("@UsrSenha",GXType.NVarChar,250,0) ,
				new ParDef("@UsrNome",GXType.NVarChar,120,0) ,
				new ParDef("@UsrAtivo",GXType.Boolean,4,0) ,
				new ParDef("@UsrAutenticacao",GXType.Int16,4,0) ,
				new ParDef("@UsrWebCodigo",GXType.Int64,10,0) ,
				new ParDef("@UsrWebEliminar",GXType.Boolean,4,0) ,
				new ParDef("@UsrTipo",GXType.NVarChar,1,0) ,
				new ParDef("@UsrChaveParceiro",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@UsrTpoLogin",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@UsrSSORetrato",GXType.VarChar,1000,0){Nullable=true}
				} ;
				Object[] prmBC000212;
				 // The same twelve values as the insert, with UsrCodigo moved last to match the
				 // WHERE clause after the SET list. The three columns the insert fills with
				 // constants are not in the SET list, so an update leaves them as they are.
				 prmBC000212 = new Object[] {
				new ParDef("@UsrEmail",GXType.NVarChar,80,0) ,
				new ParDef("@UsrSenha",GXType.NVarChar,250,0) ,
				new ParDef("@UsrNome",GXType.NVarChar,120,0) ,
				new ParDef("@UsrAtivo",GXType.Boolean,4,0) ,
				new ParDef("@UsrAutenticacao",GXType.Int16,4,0) ,
				new ParDef("@UsrWebCodigo",GXType.Int64,10,0) ,
				new ParDef("@UsrWebEliminar",GXType.Boolean,4,0) ,
				new ParDef("@UsrTipo",GXType.NVarChar,1,0) ,
				new ParDef("@UsrChaveParceiro",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@UsrTpoLogin",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@UsrSSORetrato",GXType.VarChar,1000,0){Nullable=true} ,
				new ParDef("@UsrCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000213;
				 prmBC000213 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000214;
				 prmBC000214 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000215;
				 prmBC000215 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000216;
				 prmBC000216 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000217;
				 // Follows the INSERT column list UsrCodigo, PerCodigo, EmpCodigo, which is why
				 // the profile sits between the two key columns.
				 prmBC000217 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
				new ParDef("@PerCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000218;
				 // Only the profile can change on update, and the key pair follows it in WHERE
				 // order. Moving a user to another company therefore takes a delete and an insert.
				 prmBC000218 = new Object[] {
				new ParDef("@PerCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000219;
				 prmBC000219 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000220;
				 // Follows the statement's order, EmpCodigo before UsrCodigo, which is the reverse
				 // of the other company cursors.
				 prmBC000220 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@UsrCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000221;
				 // Takes only the user key, because BC000221 loads all of that user's companies
				 // ordered by EmpCodigo.
				 prmBC000221 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Int64,10,0)
				} ;
				// BC00022 and BC00026 read WITH (UPDLOCK), so the row stays locked until the transaction
				// ends. BC00024 and BC00025 check the company (TNUC007) and the profile (TNUC005 of the
				// company's EmpRuc); BC000210 the unique e-mail (index UTNUC002); BC000220 the accesses
				// (TNUC004) that hang on a user's company.
				def= new CursorDef[] {
					new CursorDef("BC00022", "SELECT [UsrCodigo], [PerCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (UPDLOCK) WHERE [UsrCodigo] = @UsrCodigo AND [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00022,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00023", "SELECT [UsrCodigo], [PerCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [UsrCodigo] = @UsrCodigo AND [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00023,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00024", "SELECT [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00024,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00025", "SELECT [EmpRuc] FROM [TNUC005] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [PerCodigo] = @PerCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00025,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00026", "SELECT [UsrCodigo], [UsrEmail], [UsrSenha], [UsrNome], [UsrAtivo], [UsrAutenticacao], [UsrWebCodigo], [UsrWebEliminar], [UsrTipo], [UsrChaveParceiro], [UsrTpoLogin], [UsrSSORetrato] FROM [TNUC002] WITH (UPDLOCK) WHERE [UsrCodigo] = @UsrCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00026,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00027", "SELECT [UsrCodigo], [UsrEmail], [UsrSenha], [UsrNome], [UsrAtivo], [UsrAutenticacao], [UsrWebCodigo], [UsrWebEliminar], [UsrTipo], [UsrChaveParceiro], [UsrTpoLogin], [UsrSSORetrato] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @UsrCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00027,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00028", "SELECT TM1.[UsrCodigo], TM1.[UsrEmail], TM1.[UsrSenha], TM1.[UsrNome], TM1.[UsrAtivo], TM1.[UsrAutenticacao], TM1.[UsrWebCodigo], TM1.[UsrWebEliminar], TM1.[UsrTipo], TM1.[UsrChaveParceiro], TM1.[UsrTpoLogin], TM1.[UsrSSORetrato] FROM [TNUC002] TM1 WITH (NOLOCK) WHERE TM1.[UsrCodigo] = @UsrCodigo ORDER BY TM1.[UsrCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00028,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00029", "SELECT [UsrCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @UsrCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC00029,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000210", "SELECT TOP 1 [UsrCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE ([UsrEmail] = @UsrEmail) AND ([UsrCodigo] <> @UsrCodigo) ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000210,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000211", "INSERT INTO [TNUC002]([UsrCodigo], [UsrEmail], [UsrSenha], [UsrNome], [UsrAtivo], [UsrAutenticacao], [UsrWebCodigo], [UsrWebEliminar], [UsrTipo], [UsrChaveParceiro], [UsrTpoLogin], [UsrSSORetrato], [UsrCorporativo], [UsrWebSincronizar], [UsrChaveWhiteLabel]) VALUES(@UsrCodigo, @UsrEmail, @UsrSenha, @UsrNome, @UsrAtivo, @UsrAutenticacao, @UsrWebCodigo, @UsrWebEliminar, @UsrTipo, @UsrChaveParceiro, @UsrTpoLogin, @UsrSSORetrato, CONVERT(BIT, 0), CONVERT(BIT, 0), '')", GxErrorMask.GX_NOMASK,prmBC000211)
					,new CursorDef("BC000212", "UPDATE [TNUC002] SET [UsrEmail]=@UsrEmail, [UsrSenha]=@UsrSenha, [UsrNome]=@UsrNome, [UsrAtivo]=@UsrAtivo, [UsrAutenticacao]=@UsrAutenticacao, [UsrWebCodigo]=@UsrWebCodigo, [UsrWebEliminar]=@UsrWebEliminar, [UsrTipo]=@UsrTipo, [UsrChaveParceiro]=@UsrChaveParceiro, [UsrTpoLogin]=@UsrTpoLogin, [UsrSSORetrato]=@UsrSSORetrato  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK,prmBC000212)
					,new CursorDef("BC000213", "DELETE FROM [TNUC002]  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK,prmBC000213)
					,new CursorDef("BC000214", "SELECT TM1.[UsrCodigo], TM1.[UsrEmail], TM1.[UsrSenha], TM1.[UsrNome], TM1.[UsrAtivo], TM1.[UsrAutenticacao], TM1.[UsrWebCodigo], TM1.[UsrWebEliminar], TM1.[UsrTipo], TM1.[UsrChaveParceiro], TM1.[UsrTpoLogin], TM1.[UsrSSORetrato] FROM [TNUC002] TM1 WITH (NOLOCK) WHERE TM1.[UsrCodigo] = @UsrCodigo ORDER BY TM1.[UsrCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000214,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000215", "SELECT [UsrCodigo], [PerCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [UsrCodigo] = @UsrCodigo and [EmpCodigo] = @EmpCodigo ORDER BY [UsrCodigo], [EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000215,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000216", "SELECT [UsrCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [UsrCodigo] = @UsrCodigo AND [EmpCodigo] = @EmpCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000216,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000217", "INSERT INTO [TNUC002Empresas]([UsrCodigo], [PerCodigo], [EmpCodigo]) VALUES(@UsrCodigo, @PerCodigo, @EmpCodigo)", GxErrorMask.GX_NOMASK,prmBC000217)
					,new CursorDef("BC000218", "UPDATE [TNUC002Empresas] SET [PerCodigo]=@PerCodigo  WHERE [UsrCodigo] = @UsrCodigo AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmBC000218)
					,new CursorDef("BC000219", "DELETE FROM [TNUC002Empresas]  WHERE [UsrCodigo] = @UsrCodigo AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmBC000219)
					,new CursorDef("BC000220", "SELECT TOP 1 [EmpCodigo], [UsrCodigo], [SisObjNome] FROM [TNUC004] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [UsrCodigo] = @UsrCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000220,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000221", "SELECT [UsrCodigo], [PerCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [UsrCodigo] = @UsrCodigo ORDER BY [UsrCodigo], [EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000221,11,GxCacheFrequency.OFF,true,false )
				};
			}
		}
		/// <summary>
		/// Explicit interface member that forwards unchanged to the class's setParameters. Calls
		/// through IDataStoreHelper and through the class therefore bind the same way.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
		{
			setParameters( cursor, stmt, buf );
		}
		/// <summary>
		/// The write cursors 9 to 11 and 15 to 17, and any other number without a case, leave buf
		/// as it was. A cast that does not match the caller's slot type throws
		/// InvalidCastException.
		/// </summary>
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			// Each case fills buf in SELECT column order; a nullable column is followed by its wasNull
			// flag. A company row is user, profile (nullable) and company; a user row has twelve columns.
			switch ( cursor )
			{
				// Company rows from BC00022, BC00023, BC000215 and BC000221. PerCodigo lands in
				// buf[1] with its null flag in buf[2], which pushes EmpCodigo to buf[3].
				case 0 :
				case 1 :
				case 13 :
				case 19 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					return;
				// BC00024 and BC00025 both return only EmpRuc. It is read with length 12, the
				// NChar 12 width of the EmpRuc parameter.
				case 2 :
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					return;
				// User rows from BC00026, BC00027, BC00028 and BC000214. The first nine columns
				// are not nullable and fill buf[0] to buf[8] directly, with UsrAtivo and
				// UsrWebEliminar read as booleans. After that the flags interleave, from
				// UsrChaveParceiro in buf[9] with its flag in buf[10] up to UsrSSORetrato in
				// buf[13] with its flag in buf[14].
				case 4 :
				case 5 :
				case 6 :
				case 12 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((long[]) buf[6])[0] = rslt.getLong(7);
					((bool[]) buf[7])[0] = rslt.getBool(8);
					((string[]) buf[8])[0] = rslt.getVarchar(9);
					((string[]) buf[9])[0] = rslt.getVarchar(10);
					((bool[]) buf[10])[0] = rslt.wasNull(10);
					((short[]) buf[11])[0] = rslt.getShort(11);
					((bool[]) buf[12])[0] = rslt.wasNull(11);
					((string[]) buf[13])[0] = rslt.getVarchar(12);
					((bool[]) buf[14])[0] = rslt.wasNull(12);
					return;
				// The BC00029 existence check and the BC000210 e-mail probe both return a single
				// UsrCodigo in buf[0]. For BC000210 it is the other user who holds the e-mail.
				case 7 :
				case 8 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// The BC000216 existence check returns the key pair in SELECT order, UsrCodigo
				// then EmpCodigo.
				case 14 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// In the BC000220 access probe, buf[0] receives EmpCodigo and buf[1] UsrCodigo,
				// the reverse of the company-row cursors, because the SELECT lists them in that
				// order. SisObjNome goes to buf[2].
				case 18 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
			}
		}

	}

}
