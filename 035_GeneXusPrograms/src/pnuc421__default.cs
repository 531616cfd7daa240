/*
 * Holds the SQL text and parameter layouts for one program's database work, and copies fetched
 * column values into caller-supplied buffers. getCursors builds eleven cursors from a static
 * definition array that cursorDefinitions fills once. The position of each definition is the
 * cursor index used everywhere else. Four cursors read rows: from GALRORIO, TNUC011, TNUC035 by
 * SocClaveSocio, and TNUC036 by ModComSigla. The others update or insert TNUC035 and TNUC036 rows,
 * delete TNUC035Modelos rows for one SocSequencial, and insert TNUC035Modelos rows. getResults
 * unpacks the rows of the reading cursors by column position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pnuc421__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one array, filled on the first call to
		/// cursorDefinitions and reused afterwards.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed, since def stays null until the first call fills it.
			cursorDefinitions();
			// Indices 0, 1, 2 and 7 hold SELECT statements and become ForEachCursor, matching the
			// cases in getResults. The rest run UPDATE, INSERT or DELETE and become UpdateCursor.
			Cursor[] cursors = new Cursor[11];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new UpdateCursor(def[3]);
			cursors[4] = new UpdateCursor(def[4]);
			cursors[5] = new UpdateCursor(def[5]);
			cursors[6] = new UpdateCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new UpdateCursor(def[10]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// The null check means the definitions and their parameter arrays are built only once
			// per process.
			if ( def == null )
			{
				 Object[] prmP01062;
				 // Empty because P01062 has no WHERE clause: it reads the first GALRORIO row
				 // ordered by ParCodigo.
				 prmP01062 = new Object[] {
				};
				 Object[] prmP01063;
				 prmP01063 = new Object[] {
				new ParDef("@AV12ParWsvNubeConsultaSocio",GXType.Int64,10,0)
				};
				 Object[] prmP01064;
				 prmP01064 = new Object[] {
				new ParDef("@AV46Udparg1",GXType.NVarChar,200,0)
				};
				 Object[] prmP01065;
				 // Values are bound in this order. SocSequencial comes last because it feeds only
				 // the WHERE clause, while the first four set columns.
				 prmP01065 = new Object[] {
				new ParDef("@SocRUC",GXType.NVarChar,20,0) ,
				new ParDef("@SocRazaoSocial",GXType.NVarChar,150,0) ,
				new ParDef("@SocEmail",GXType.NVarChar,300,0){Nullable=true} ,
				new ParDef("@SocAtivo",GXType.NVarChar,1,0) ,
				new ParDef("@SocSequencial",GXType.Int64,10,0)
				};
				 // Same layout as prmP01065, since P01066 has the same UPDATE text as P01065.
				 Object[] prmP01066;
				 prmP01066 = new Object[] {
				new ParDef("@SocRUC",GXType.NVarChar,20,0) ,
				new ParDef("@SocRazaoSocial",GXType.NVarChar,150,0) ,
				new ParDef("@SocEmail",GXType.NVarChar,300,0){Nullable=true} ,
				new ParDef("@SocAtivo",GXType.NVarChar,1,0) ,
				new ParDef("@SocSequencial",GXType.Int64,10,0)
				};
				 Object[] prmP01067;
				 // Six columns come from these parameters. The INSERT text fills the remaining
				 // TNUC035 columns with literal defaults: empty strings, zero and a fixed
				 // datetime.
				 prmP01067 = new Object[] {
				new ParDef("@SocSequencial",GXType.Int64,10,0) ,
				new ParDef("@SocClaveSocio",GXType.NVarChar,40,0) ,
				new ParDef("@SocRUC",GXType.NVarChar,20,0) ,
				new ParDef("@SocRazaoSocial",GXType.NVarChar,150,0) ,
				new ParDef("@SocEmail",GXType.NVarChar,300,0){Nullable=true} ,
				new ParDef("@SocAtivo",GXType.NVarChar,1,0)
				};
				 Object[] prmP01068;
				 prmP01068 = new Object[] {
				new ParDef("@AV16auxSocSequencial",GXType.Int64,10,0)
				};
				 Object[] prmP01069;
				 prmP01069 = new Object[] {
				new ParDef("@AV27SDTC_1Modcomsigla",GXType.NChar,3,0)
				};
				 Object[] prmP010610;
				 prmP010610 = new Object[] {
				new ParDef("@ModComSigla",GXType.NChar,3,0) ,
				new ParDef("@ModComDescricao",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@ModComNome",GXType.NVarChar,40,0) ,
				new ParDef("@ModComSequencial",GXType.Int64,10,0)
				};
				 Object[] prmP010611;
				 prmP010611 = new Object[] {
				new ParDef("@ModComSequencial",GXType.Int64,10,0) ,
				new ParDef("@ModComNome",GXType.NVarChar,40,0) ,
				new ParDef("@ModComDescricao",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@ModComSigla",GXType.NChar,3,0) ,
				new ParDef("@ModComAtivo",GXType.NVarChar,1,0)
				};
				 Object[] prmP010612;
				 prmP010612 = new Object[] {
				new ParDef("@SocSequencial",GXType.Int64,10,0) ,
				new ParDef("@ModComSequencial",GXType.Int64,10,0) ,
				new ParDef("@SocModComOrigem",GXType.Boolean,1,0)
				};
				 // Cursors 2 and 7 read with UPDLOCK, so the rows they return stay locked for the
				 // update cursors that follow in the same transaction. Cursors 0 to 2 use TOP 1
				 // and return at most one row, while cursor 7 can return several rows sharing one
				 // ModComSigla.
				 def= new CursorDef[] {
					new CursorDef("P01062", "SELECT TOP 1 [ParWsvNubeConsultaSocio], [ParIdentificadorDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01062,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01063", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV12ParWsvNubeConsultaSocio ORDER BY [WsvCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01063,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01064", "SELECT TOP 1 [SocClaveSocio], [SocSequencial], [SocRUC], [SocRazaoSocial], [SocEmail], [SocAtivo] FROM [TNUC035] WITH (UPDLOCK) WHERE [SocClaveSocio] = @AV46Udparg1 ORDER BY [SocSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01064,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01065", "UPDATE [TNUC035] SET [SocRUC]=@SocRUC, [SocRazaoSocial]=@SocRazaoSocial, [SocEmail]=@SocEmail, [SocAtivo]=@SocAtivo  WHERE [SocSequencial] = @SocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01065)
					,new CursorDef("P01066", "UPDATE [TNUC035] SET [SocRUC]=@SocRUC, [SocRazaoSocial]=@SocRazaoSocial, [SocEmail]=@SocEmail, [SocAtivo]=@SocAtivo  WHERE [SocSequencial] = @SocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01066)
					,new CursorDef("P01067", "INSERT INTO [TNUC035]([SocSequencial], [SocClaveSocio], [SocRUC], [SocRazaoSocial], [SocEmail], [SocAtivo], [SocClaveWL], [SocClienteIdBmsCore], [SocContaFaturamentoIdBmsCore], [SocProdutosBmsCore], [SocUltSincBmsCore]) VALUES(@SocSequencial, @SocClaveSocio, @SocRUC, @SocRazaoSocial, @SocEmail, @SocAtivo, '', convert(int, 0), convert(int, 0), '', convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK, prmP01067)
					,new CursorDef("P01068", "DELETE FROM [TNUC035Modelos]  WHERE [SocSequencial] = @AV16auxSocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01068)
					,new CursorDef("P01069", "SELECT [ModComSigla], [ModComDescricao], [ModComNome], [ModComSequencial] FROM [TNUC036] WITH (UPDLOCK) WHERE [ModComSigla] = @AV27SDTC_1Modcomsigla ORDER BY [ModComSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01069,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P010610", "UPDATE [TNUC036] SET [ModComSigla]=@ModComSigla, [ModComDescricao]=@ModComDescricao, [ModComNome]=@ModComNome  WHERE [ModComSequencial] = @ModComSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP010610)
					,new CursorDef("P010611", "INSERT INTO [TNUC036]([ModComSequencial], [ModComNome], [ModComDescricao], [ModComSigla], [ModComAtivo]) VALUES(@ModComSequencial, @ModComNome, @ModComDescricao, @ModComSigla, @ModComAtivo)", GxErrorMask.GX_NOMASK, prmP010611)
					,new CursorDef("P010612", "INSERT INTO [TNUC035Modelos]([SocSequencial], [ModComSequencial], [SocModComOrigem]) VALUES(@SocSequencial, @ModComSequencial, @SocModComOrigem)", GxErrorMask.GX_NOMASK, prmP010612)
				};
			}
		}

		/// <summary>
		/// Each buf slot is a one-element typed array that the caller owns, and column numbers
		/// start at 1. A nullable column is followed by a bool slot taken from wasNull on the same
		/// column. In case 1, for example, column 4 (WsvPorta) fills buf[3] and its null flag fills
		/// buf[4]. Cursors without a case return no rows, so nothing is written for them.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Three columns go into five slots. ParWsvNubeConsultaSocio and the Guid
					// column each get a null flag, but ParCodigo does not.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((Guid[]) buf[2])[0] = rslt.getGuid(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((long[]) buf[4])[0] = rslt.getLong(3);
					return;
					// Five columns go into six slots. Only WsvPorta, column 4, carries a null
					// flag.
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					return;
					// SocEmail, column 5, is the only nullable column here, matching the Nullable
					// SocEmail parameter used by the writes. Its flag sits in buf[5], which moves
					// SocAtivo to buf[6].
					case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					return;
					// ModComSigla is read with getString at length 3, to match its NChar(3) type.
					// ModComDescricao has a null flag, matching its Nullable parameter in the
					// write cursors.
					case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					return;
			}
		}

	}

}
