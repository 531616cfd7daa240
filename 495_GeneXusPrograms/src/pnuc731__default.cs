/*
 * Supplies the SQL cursors for a routine that looks up a partner by RUC and a commercial model by
 * its code, then inserts a partner row and a partner-to-model link. getCursors wraps the shared
 * static definitions in cursor objects. The caller uses their positions as cursor numbers, and
 * getResults uses the same numbers to unpack rows from the two lookups.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	public class pnuc731__default : DataStoreHelperBase , IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// cursorDefinitions must run before def is indexed, because def stays null until the
			// first call.
			cursorDefinitions();
			// Positions 0 and 1 are reads and match the cases in getResults. Positions 2 and 3 are
			// inserts that return no rows.
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the first call builds the definitions for every instance and later
			// calls reuse them.
			if ( def == null )
			{
				Object[] prmP01KS2;
				 prmP01KS2 = new Object[] {
				new ParDef("@AV8SDT_C_1Socio_1Socrut", GXType.Char, 12, 0)
				};
				Object[] prmP01KS3;
				 prmP01KS3 = new Object[] {
				new ParDef("@AV9SDT_C_2Modcomsigla", GXType.Char, 3, 0)
				};
				Object[] prmP01KS4;
				 prmP01KS4 = new Object[] {
				new ParDef("@SocSequencial", GXType.Decimal, 10, 0) ,
				new ParDef("@SocClaveSocio", GXType.VarChar, 40, 0) ,
				new ParDef("@SocRUC", GXType.VarChar, 20, 0) ,
				new ParDef("@SocRazaoSocial", GXType.VarChar, 150, 0) ,
				new ParDef("@SocEmail", GXType.VarChar, 300, 0){Nullable=true} ,
				new ParDef("@SocAtivo", GXType.VarChar, 1, 0) ,
				new ParDef("@SocClaveWL", GXType.VarChar, 100, 0){Nullable=true}
				};
				Object[] prmP01KS5;
				 prmP01KS5 = new Object[] {
				new ParDef("@SocSequencial", GXType.Decimal, 10, 0) ,
				new ParDef("@ModComSequencial", GXType.Decimal, 10, 0) ,
				new ParDef("@SocModComOrigem", GXType.Int16, 1, 0)
				};
				// P01KS2 trims the padded Char(12) RUC parameter before comparing, so a short RUC
				// padded to 12 characters still matches. P01KS3 compares the 3-character code as
				// given. Both lookups take only the top row. P01KS4 fills the BmsCore columns with
				// fixed literals instead of parameters, and only the email and WL key columns
				// accept nulls.
				def= new CursorDef[] {
					new CursorDef("P01KS2", "SELECT TOP 1 [SocRUC], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocRUC] = RTRIM(LTRIM(@AV8SDT_C_1Socio_1Socrut)) ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KS2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01KS3", "SELECT TOP 1 [ModComSigla], [ModComSequencial] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSigla] = @AV9SDT_C_2Modcomsigla ORDER BY [ModComSigla] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KS3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01KS4", "INSERT INTO [TNUC035]([SocSequencial], [SocClaveSocio], [SocRUC], [SocRazaoSocial], [SocEmail], [SocAtivo], [SocClaveWL], [SocClienteIdBmsCore], [SocContaFaturamentoIdBmsCore], [SocProdutosBmsCore], [SocUltSincBmsCore]) VALUES(@SocSequencial, @SocClaveSocio, @SocRUC, @SocRazaoSocial, @SocEmail, @SocAtivo, @SocClaveWL, convert(int, 0), convert(int, 0), '', convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP01KS4)
					,new CursorDef("P01KS5", "INSERT INTO [TNUC035Modelos]([SocSequencial], [ModComSequencial], [SocModComOrigem]) VALUES(@SocSequencial, @ModComSequencial, @SocModComOrigem)", GxErrorMask.GX_NOMASK,prmP01KS5)
				};
			}
		}

		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
			// Each case writes column values into the caller's one-element arrays in buf, in
			// SELECT column order. Other cursor numbers leave buf unchanged.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					// ModComSigla is read as a fixed 3-character string, the same length as the
					// Char(3) lookup parameter.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

	}

}
