/*
 * Holds the SQL text, parameter lists and column readers for twelve read cursors. getCursors
 * builds the definitions once into a static array and wraps each in a ForEachCursor; a cursor's
 * position in that array is the number that getDynamicStatement and getResults switch on. The
 * first four definitions get their SELECT at run time from the matching conditional_ method, which
 * adds or drops WHERE clauses and reports which parameters went unused; the other eight have fixed
 * T-SQL SELECTs read WITH (NOLOCK). getResults copies each fetched row into the caller's
 * one-element buffer arrays in column order.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pnuc689__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so def is filled; the ForEachCursor entries must keep
		/// def's order, since index n here is cursor n everywhere else in this class.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ new ForEachCursor(def[0]),
			new ForEachCursor(def[1]), new ForEachCursor(def[2]),
			new ForEachCursor(def[3]), new ForEachCursor(def[4]),
			new ForEachCursor(def[5]), new ForEachCursor(def[6]),
			new ForEachCursor(def[7]), new ForEachCursor(def[8]),
			new ForEachCursor(def[9]), new ForEachCursor(def[10]),
			new ForEachCursor(def[11]) };
		}

		/// <summary>
		/// Shared by all instances and built only on a call that finds it still null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each ParDef array lists a statement's parameters in the order their @names
				// appear in its SQL; sizes follow the columns read, such as 12 characters for RUC
				// values and 3 for commercial-mode codes.
				Object[] prmP01FY6;
				 prmP01FY6 = new Object[] {
				new ParDef("@AV44auxInsId",GXType.UniqueIdentifier,4,0)
				};
				Object[] prmP01FY7;
				 prmP01FY7 = new Object[] {
				new ParDef("@AV44auxInsId",GXType.UniqueIdentifier,4,0)
				};
				Object[] prmP01FY8;
				 prmP01FY8 = new Object[] {
				new ParDef("@AV41auxEmpRuc",GXType.NVarChar,12,0)
				};
				Object[] prmP01FY9;
				 prmP01FY9 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP01FY10;
				 prmP01FY10 = new Object[] {
				new ParDef("@AV8SDT_F_2Filempmodcomercial",GXType.Decimal,10,0)
				};
				Object[] prmP01FY11;
				 // P01FY11 reads the whole TNUC036 table, so its parameter list is empty.
				 prmP01FY11 = new Object[] {
				};
				Object[] prmP01FY12;
				 prmP01FY12 = new Object[] {
				new ParDef("@AV48TCoRUC",GXType.NVarChar,12,0)
				};
				Object[] prmP01FY13;
				 // Bound in order: the RUC first, then the partner key.
				 prmP01FY13 = new Object[] {
				new ParDef("@AV47FacRUC",GXType.NVarChar,12,0) ,
				new ParDef("@AV11auxSocClaveSocio",GXType.Clob,40,0)
				};
				Object[] prmP01FY2;
				 prmP01FY2 = new Object[] {
				new ParDef("@AV8SDT_F_1Socclavesocio",GXType.Clob,40,0)
				};
				Object[] prmP01FY3;
				 // Year and month appear twice because conditional_P01FY3 adds them once in a
				 // combined clause and again in two single clauses; positions 0 to 5 here are the
				 // positions its flag array refers to.
				 prmP01FY3 = new Object[] {
				new ParDef("@AV8SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
				new ParDef("@AV8SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
				new ParDef("@AV45SocClaveSocio",GXType.Clob,40,0) ,
				new ParDef("@AV8SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
				new ParDef("@AV8SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
				new ParDef("@AV39TCoModComercial",GXType.NVarChar,3,0)
				};
				Object[] prmP01FY4;
				 prmP01FY4 = new Object[] {
				new ParDef("@AV8SDT_F_1Socclavesocio",GXType.Clob,40,0)
				};
				Object[] prmP01FY5;
				 // The commercial-mode parameter is listed twice, one per alternative clause in
				 // conditional_P01FY5 (positions 3 and 4); at most one of them is used in a call.
				 prmP01FY5 = new Object[] {
				new ParDef("@AV8SDT_Filtro_PELNORA152__Ano",GXType.Int16,4,0) ,
				new ParDef("@AV8SDT_Filtro_PELNORA152__Mes",GXType.Int16,2,0) ,
				new ParDef("@AV11auxSocClaveSocio",GXType.Clob,40,0) ,
				new ParDef("@AV43FacModComercial",GXType.NVarChar,3,0) ,
				new ParDef("@AV43FacModComercial",GXType.NVarChar,3,0)
				};
				// Definitions in index order 0 to 11; the first four get their SQL from
				// getDynamicStatement. The number after the parameter array is 1 for the lookups
				// that read one row (TOP 1 or a single key match) and 100 for the rest.
				def= new CursorDef[] {
				new CursorDef("P01FY2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY2,100, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P01FY3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY3,100, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P01FY4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY4,100, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P01FY5", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY5,100, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P01FY6", "SELECT TOP 1 [InsEmpStatus], [InsId], [InsEmpRUC] FROM [TINH001Empresas] WITH (NOLOCK) WHERE ([InsId] = @AV44auxInsId) AND ([InsEmpStatus] = 1 or [InsEmpStatus] = 2) ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY6,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P01FY7", "SELECT [InsId], [InsFchHorTarPerComEmitidos], [InsFchHorUltimaSincronizacion] FROM [TINH001] WITH (NOLOCK) WHERE [InsId] = @AV44auxInsId ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY7,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P01FY8", "SELECT TOP 1 [EmpCodigo], [EmpCasaPrincipal], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpRuc] = @AV41auxEmpRuc) AND ([EmpCasaPrincipal] = 'S') ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY8,1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P01FY9", "SELECT [EmpCodigo], [EmpModComercial], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY9,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P01FY10", "SELECT TOP 1 [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV8SDT_F_2Filempmodcomercial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY10,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P01FY11", "SELECT [ModComSigla], [ModComSequencial] FROM [TNUC036] WITH (NOLOCK) ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY11,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P01FY12", "SELECT T1.[EmpCodigo], T2.[EmpRuc], T1.[EmpAmbiente], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T2.[EmpRuc] = @AV48TCoRUC ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY12,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P01FY13", "SELECT [InsSucClaveSocio], [InsEmpRUC], [InsSucAmbiente], [InsId], [InsSucEmpCodigo] FROM [TINH001EmpresasSucursales] WITH (NOLOCK) WHERE ([InsEmpRUC] = @AV47FacRUC) AND ([InsSucClaveSocio] = @AV11auxSocClaveSocio) ORDER BY [InsId], [InsEmpRUC], [InsSucEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY13,100, GxCacheFrequency.OFF ,false,false )
			};
		 }
		}

		/// <summary>
		/// Builds cursor 0 over TNUC035 and returns {sql, flags}. A partner-key filter that is
		/// non-blank after RTrim adds a clause comparing both sides trimmed; a blank or all-space
		/// filter adds nothing, so every row comes back ordered by SocRazaoSocial.
		/// </summary>
		protected Object[] conditional_P01FY2(IGxContext context, string AV8SDT_Filtro_PELNORA152_gxTpr_Socclavesocio
		, string A1575SocClaveSocio )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int2;
			GXv_int2 = new short [1];
			Object[] GXv_Object3;
			GXv_Object3 = new Object [2];
			scmdbuf = "SELECT [SocClaveSocio], [SocSequencial], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK)";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDT_Filtro_PELNORA152_gxTpr_Socclavesocio)) )
			{
				AddWhere(sWhereString, "(RTRIM(LTRIM([SocClaveSocio])) = RTRIM(LTRIM(@AV8SDT_F_1Socclavesocio)))");
			}
			else
			{
				// A 1 at position 0 marks prmP01FY2[0] as not used, since the SQL then has no
				// @name for it.
				GXv_int2[0] = 1;
			}
			// sWhereString stays empty when no clause was added, so the SELECT runs without a
			// WHERE.
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [SocRazaoSocial]";
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Builds cursor 1 over TNUC029: year, month and partner key are always filtered, and the
		/// commercial-mode clause is added only for a non-zero mode number. Example: mode 0 gives
		/// four clauses and flag 5 set, leaving prmP01FY3[5] unused; mode 7 gives five clauses
		/// using all six parameters.
		/// </summary>
		protected Object[] conditional_P01FY3(IGxContext context, long AV8SDT_Filtro_PELNORA152_gxTpr_Filempmodcomercial
		, string A2221TCoModComercial ,
		string AV39TCoModComercial ,
		string A2220TCoChaveParceiro ,
		string AV45SocClaveSocio ,
		short AV8SDT_Filtro_PELNORA152_gxTpr_Ano ,
		short AV8SDT_Filtro_PELNORA152_gxTpr_Mes ,
		short A1391TCoAno ,
		short A1392TCoMes )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int5;
			GXv_int5 = new short [6];
			Object[] GXv_Object6;
			GXv_Object6 = new Object [2];
			scmdbuf = "SELECT [TCoChaveParceiro], [TCoModComercial], [TCoMes], [TCoAno], [TCoRUC], [TCoSal], [TCoOrigem], [TCoCantidad], [TCoSequencial] FROM [TNUC029] WITH (NOLOCK)";
			// These four calls must keep this order so their @names line up with positions 0 to 4
			// of prmP01FY3.
			AddWhere(sWhereString, "([TCoAno] = @AV8SDT_Filtro_PELNORA152__Ano and [TCoMes] = @AV8SDT_Filtro_PELNORA152__Mes)");
			AddWhere(sWhereString, "([TCoChaveParceiro] = @AV45SocClaveSocio)");
			AddWhere(sWhereString, "([TCoAno] = @AV8SDT_Filtro_PELNORA152__Ano)");
			AddWhere(sWhereString, "([TCoMes] = @AV8SDT_Filtro_PELNORA152__Mes)");
			if ( ! ( (0==AV8SDT_Filtro_PELNORA152_gxTpr_Filempmodcomercial) ) )
			{
				AddWhere(sWhereString, "([TCoModComercial] = @AV39TCoModComercial)");
			}
			else
			{
				GXv_int5[5] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [TCoAno], [TCoMes]";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// Cursor 2 gets the same SQL and flag rule as cursor 0, tied to its own parameter list
		/// prmP01FY4.
		/// </summary>
		protected Object[] conditional_P01FY4(IGxContext context, string AV8SDT_Filtro_PELNORA152_gxTpr_Socclavesocio
		, string A1575SocClaveSocio )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int8;
			GXv_int8 = new short [1];
			Object[] GXv_Object9;
			GXv_Object9 = new Object [2];
			scmdbuf = "SELECT [SocClaveSocio], [SocSequencial], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK)";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDT_Filtro_PELNORA152_gxTpr_Socclavesocio)) )
			{
				AddWhere(sWhereString, "(RTRIM(LTRIM([SocClaveSocio])) = RTRIM(LTRIM(@AV8SDT_F_1Socclavesocio)))");
			}
			else
			{
				GXv_int8[0] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [SocRazaoSocial]";
			GXv_Object9[0] = scmdbuf;
			GXv_Object9[1] = GXv_int8;
			return GXv_Object9 ;
		}

		/// <summary>
		/// Builds cursor 3 over TINH002 with year, month and partner key always filtered, then at
		/// most one mode clause. Non-blank mode other than "LIC": exact match, flag 4 set. Mode
		/// "LIC": "LIC", empty or NULL match, flag 3 set. Blank mode: neither clause, flags 3 and 4
		/// both set, so every mode is returned.
		/// </summary>
		protected Object[] conditional_P01FY5(IGxContext context, string AV43FacModComercial
		, string A2219FacModComercial ,
		short A1750FacAno ,
		short AV8SDT_Filtro_PELNORA152_gxTpr_Ano ,
		short A1751FacMes ,
		short AV8SDT_Filtro_PELNORA152_gxTpr_Mes ,
		string A2218FacChaveParceiro ,
		string AV11auxSocClaveSocio )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int11;
			GXv_int11 = new short [5];
			Object[] GXv_Object12;
			GXv_Object12 = new Object [2];
			scmdbuf = "SELECT [FacModComercial], [FacChaveParceiro], [FacMes], [FacAno], [FacRUC], [FacOrigem], [FacCantidad], [FacDatosIntegros], [InsId], [FacSeq] FROM [TINH002] WITH (NOLOCK)";
			AddWhere(sWhereString, "([FacAno] = @AV8SDT_Filtro_PELNORA152__Ano)");
			AddWhere(sWhereString, "([FacMes] = @AV8SDT_Filtro_PELNORA152__Mes)");
			AddWhere(sWhereString, "([FacChaveParceiro] = @AV11auxSocClaveSocio)");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43FacModComercial)) && ( StringUtil.StrCmp(AV43FacModComercial, "LIC") != 0 ) )
			{
				AddWhere(sWhereString, "([FacModComercial] = @AV43FacModComercial)");
			}
			else
			{
				GXv_int11[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43FacModComercial)) && ( StringUtil.StrCmp(AV43FacModComercial, "LIC") == 0 ) )
			{
				AddWhere(sWhereString, "([FacModComercial] = @AV43FacModComercial or ([FacModComercial] = '') or [FacModComercial] IS NULL)");
			}
			else
			{
				GXv_int11[4] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// Rows come back in FacSeq order whatever filters were applied.
			scmdbuf = scmdbuf + " ORDER BY [FacSeq]";
			GXv_Object12[0] = scmdbuf;
			GXv_Object12[1] = GXv_int11;
			return GXv_Object12 ;
		}

		/// <summary>
		/// Supplies SQL for the four dynamic cursors; dynConstraints must hold values in exactly
		/// the order and boxed types cast here (for cursor 1 the first is a long, not an int), or
		/// the unboxing cast throws InvalidCastException. Other cursor numbers go to the base
		/// class.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P01FY2(context, (string)dynConstraints[0] , (string)dynConstraints[1] );
				case 1 :
					return conditional_P01FY3(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] );
				case 2 :
					return conditional_P01FY4(context, (string)dynConstraints[0] , (string)dynConstraints[1] );
				case 3 :
					return conditional_P01FY5(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf: each slot is a one-element array of
		/// the column's type, filled in SELECT column order. A column checked for NULL is followed
		/// by a bool slot from wasNull, so slot numbers run ahead of column numbers; for cursor 1,
		/// column 2 goes to buf[2] and its null flag to buf[3].
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Cursors 0 and 2 read SocClaveSocio, SocSequencial and SocRazaoSocial with no
				// null flags.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					break;
				// Cursor 1 has nine columns, the first eight with null flags; getString with 3 and
				// 12 reads the fixed-size mode and RUC columns.
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 3);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((short[]) buf[4])[0] = rslt.getShort(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((short[]) buf[6])[0] = rslt.getShort(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5, 12);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((string[]) buf[10])[0] = rslt.getVarchar(6);
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((string[]) buf[12])[0] = rslt.getVarchar(7);
					((bool[]) buf[13])[0] = rslt.wasNull(7);
					((string[]) buf[14])[0] = rslt.getVarchar(8);
					((bool[]) buf[15])[0] = rslt.wasNull(8);
					((long[]) buf[16])[0] = rslt.getLong(9);
					break;
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					break;
				// Cursor 3 gives null flags to the first two columns only; FacDatosIntegros is
				// read as a bool and InsId as a Guid.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((short[]) buf[4])[0] = rslt.getShort(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((string[]) buf[6])[0] = rslt.getString(5, 12);
					((string[]) buf[7])[0] = rslt.getVarchar(6);
					((long[]) buf[8])[0] = rslt.getLong(7);
					((bool[]) buf[9])[0] = rslt.getBool(8);
					((System.Guid[]) buf[10])[0] = rslt.getGuid(9);
					((long[]) buf[11])[0] = rslt.getLong(10);
					break;
				// Cursor 4 is P01FY6: status, InsId, RUC.
				case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((System.Guid[]) buf[1])[0] = rslt.getGuid(2);
					((string[]) buf[2])[0] = rslt.getString(3, 12);
					break;
				// Cursor 5 is P01FY7; only the first date-time column gets a null flag.
				case 5 :
					((System.Guid[]) buf[0])[0] = rslt.getGuid(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					break;
				// Cursor 6 is P01FY8: company code, principal-house mark, RUC.
				case 6 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getString(3, 12);
					break;
				// Cursor 7 is P01FY9; EmpModComercial is read as a number with a null flag, unlike
				// the 3-character mode codes elsewhere.
				case 7 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					break;
				// Cursors 8 and 9 read the same two TNUC036 columns in opposite order, because
				// their SELECTs list them that way.
				case 8 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					break;
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
				// Cursor 10 reads the P01FY12 join: company code, RUC from TNUC007, EmpAmbiente,
				// ProCodigo.
				case 10 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					break;
				// Cursor 11 is P01FY13; the Guid InsId lands in buf[5] because two null flags come
				// before it.
				case 11 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 12);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((System.Guid[]) buf[5])[0] = rslt.getGuid(4);
					((long[]) buf[6])[0] = rslt.getLong(5);
					break;
			}
		}

	}

}
