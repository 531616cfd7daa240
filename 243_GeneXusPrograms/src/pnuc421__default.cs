/*
 * Holds the SQL cursor table for a procedure working with partner, web-service and model tables.
 * Eleven cursor definitions are built once into a static array. getCursors wraps each one, by
 * index, as a row-reading ForEachCursor for the four SELECTs (0, 1, 2, 7) or as an UpdateCursor
 * for the UPDATE, INSERT and DELETE statements. getResults copies the current row of a SELECT
 * cursor into the caller's buffers, with a null flag after each nullable column.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
	public class pnuc421__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Static, so every instance shares one set of definitions.
		/// </summary>
		static CursorDef[] def;
		/// <summary>
		/// Positions in the returned array must stay aligned with def, because callers and
		/// getResults address cursors by index.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new ForEachCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
			};
		}

		private void cursorDefinitions( )
		{
			// The definitions are built on the first call only; later calls reuse the static
			// array.
			if ( def != null )
			{
				return;
			}
			// Index 0 reads the first parameter row by ParCodigo. Index 1 loads one web-service
			// row by the code read at index 0. Index 2 reads a partner row by its key with
			// UPDLOCK. Indexes 3 and 4 carry the same update of that row by SocSequencial, and
			// index 5 inserts one with fixed values in the remaining columns. Index 6 deletes a
			// partner's model links. Index 7 locks model rows by their three-character code,
			// indexes 8 and 9 update or insert a model, and index 10 inserts a partner-model link.
			def= new CursorDef[] {
				new CursorDef("P01062", "SELECT TOP 1 [ParWsvNubeConsultaSocio], [ParIdentificadorDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,1 , GxCacheFrequency.OFF ,false,true ),
				new CursorDef("P01063", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV12ParWsvNubeConsultaSocio ORDER BY [WsvCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV12ParWsvNubeConsultaSocio",GXType.Int64,10,0)} ,1 , GxCacheFrequency.OFF ,false,true ),
				new CursorDef("P01064", "SELECT TOP 1 [SocClaveSocio], [SocSequencial], [SocRUC], [SocRazaoSocial], [SocEmail], [SocAtivo] FROM [TNUC035] WITH (UPDLOCK) WHERE [SocClaveSocio] = @AV46Udparg1 ORDER BY [SocSequencial] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV46Udparg1",GXType.VarChar,200,0)} ,1 , GxCacheFrequency.OFF ,true,true ),
				new CursorDef("P01065", "UPDATE [TNUC035] SET [SocRUC]=@SocRUC, [SocRazaoSocial]=@SocRazaoSocial, [SocEmail]=@SocEmail, [SocAtivo]=@SocAtivo  WHERE [SocSequencial] = @SocSequencial", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@SocRUC", GXType.VarChar, 20, 0),new ParDef("@SocRazaoSocial", GXType.VarChar, 150, 0),new ParDef("@SocEmail", GXType.VarChar, 300, 0){Nullable=true},new ParDef("@SocAtivo", GXType.VarChar, 1, 0),new ParDef("@SocSequencial", GXType.Int64, 10, 0)} ),
				new CursorDef("P01066", "UPDATE [TNUC035] SET [SocRUC]=@SocRUC, [SocRazaoSocial]=@SocRazaoSocial, [SocEmail]=@SocEmail, [SocAtivo]=@SocAtivo  WHERE [SocSequencial] = @SocSequencial", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@SocRUC", GXType.VarChar, 20, 0),new ParDef("@SocRazaoSocial", GXType.VarChar, 150, 0),new ParDef("@SocEmail", GXType.VarChar, 300, 0){Nullable=true},new ParDef("@SocAtivo", GXType.VarChar, 1, 0),new ParDef("@SocSequencial", GXType.Int64, 10, 0)} ),
				new CursorDef("P01067", "INSERT INTO [TNUC035]([SocSequencial], [SocClaveSocio], [SocRUC], [SocRazaoSocial], [SocEmail], [SocAtivo], [SocClaveWL], [SocClienteIdBmsCore], [SocContaFaturamentoIdBmsCore], [SocProdutosBmsCore], [SocUltSincBmsCore]) VALUES(@SocSequencial, @SocClaveSocio, @SocRUC, @SocRazaoSocial, @SocEmail, @SocAtivo, '', convert(int, 0), convert(int, 0), '', convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@SocSequencial", GXType.Int64, 10, 0),new ParDef("@SocClaveSocio", GXType.VarChar, 40, 0),new ParDef("@SocRUC", GXType.VarChar, 20, 0),new ParDef("@SocRazaoSocial", GXType.VarChar, 150, 0),new ParDef("@SocEmail", GXType.VarChar, 300, 0){Nullable=true},new ParDef("@SocAtivo", GXType.VarChar, 1, 0)} ),
				new CursorDef("P01068", "DELETE FROM [TNUC035Modelos]  WHERE [SocSequencial] = @AV16auxSocSequencial", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV16auxSocSequencial",GXType.Int64,10,0)} ),
				new CursorDef("P01069", "SELECT [ModComSigla], [ModComDescricao], [ModComNome], [ModComSequencial] FROM [TNUC036] WITH (UPDLOCK) WHERE [ModComSigla] = @AV27SDTC_1Modcomsigla ORDER BY [ModComSequencial] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV27SDTC_1Modcomsigla",GXType.Char,3,0)} ,1 , GxCacheFrequency.OFF ,true,false ),
				new CursorDef("P010610", "UPDATE [TNUC036] SET [ModComSigla]=@ModComSigla, [ModComDescricao]=@ModComDescricao, [ModComNome]=@ModComNome  WHERE [ModComSequencial] = @ModComSequencial", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@ModComSigla", GXType.Char, 3, 0),new ParDef("@ModComDescricao", GXType.VarChar, 500, 0){Nullable=true},new ParDef("@ModComNome", GXType.VarChar, 40, 0),new ParDef("@ModComSequencial", GXType.Int64, 10, 0)} ),
				new CursorDef("P010611", "INSERT INTO [TNUC036]([ModComSequencial], [ModComNome], [ModComDescricao], [ModComSigla], [ModComAtivo]) VALUES(@ModComSequencial, @ModComNome, @ModComDescricao, @ModComSigla, @ModComAtivo)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ModComSequencial", GXType.Int64, 10, 0),new ParDef("@ModComNome", GXType.VarChar, 40, 0),new ParDef("@ModComDescricao", GXType.VarChar, 500, 0){Nullable=true},new ParDef("@ModComSigla", GXType.Char, 3, 0),new ParDef("@ModComAtivo", GXType.VarChar, 1, 0)} ),
				new CursorDef("P010612", "INSERT INTO [TNUC035Modelos]([SocSequencial], [ModComSequencial], [SocModComOrigem]) VALUES(@SocSequencial, @ModComSequencial, @SocModComOrigem)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@SocSequencial", GXType.Int64, 10, 0),new ParDef("@ModComSequencial", GXType.Int64, 10, 0),new ParDef("@SocModComOrigem", GXType.Int16, 1, 0)} )
			};
		}

		/// <summary>
		/// Buffer slots are zero-based while column numbers start at 1. After each null flag the
		/// slot index runs one ahead of the column number.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			 // Update cursors return no rows, so their indexes have no case and nothing is
			 // written.
			 switch ( cursor )
			 {
						// Cursor 0 has two nullable columns, ParWsvNubeConsultaSocio and the Guid
						// ParIdentificadorDorraVia, each followed by its null flag.
						case 0 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((Guid[]) buf[2])[0] = rslt.getGuid(2);
							((bool[]) buf[3])[0] = rslt.wasNull(2);
							((long[]) buf[4])[0] = rslt.getLong(3);
							return;
				// Cursor 1: the nullable WsvPorta column (4) has its flag in buf[4], so WsvURLBase
				// (column 5) lands in buf[5].
				case 1 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((string[]) buf[1])[0] = rslt.getVarchar(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((int[]) buf[3])[0] = rslt.getInt(4);
							((bool[]) buf[4])[0] = rslt.wasNull(4);
							((string[]) buf[5])[0] = rslt.getVarchar(5);
							return;
				// Cursor 2: SocEmail (column 5) is nullable, so its flag takes buf[5] and SocAtivo
				// (column 6) moves to buf[6].
				case 2 :
							((string[]) buf[0])[0] = rslt.getVarchar(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((string[]) buf[2])[0] = rslt.getVarchar(3);
							((string[]) buf[3])[0] = rslt.getVarchar(4);
							((string[]) buf[4])[0] = rslt.getVarchar(5);
							((bool[]) buf[5])[0] = rslt.wasNull(5);
							((string[]) buf[6])[0] = rslt.getVarchar(6);
							return;
				// Cursor 7: the sigla is read as a fixed three-character string to match its
				// Char(3) column, and ModComDescricao carries a null flag in buf[2].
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
