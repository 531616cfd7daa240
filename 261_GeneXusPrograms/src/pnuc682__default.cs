/*
 * Defines thirteen SQL statements for TNUC048 records and their TNUC048Socios and TNUC048Processos
 * child rows. They cover inserts, an update by SolSequencial, deleting and reinserting the child
 * rows, two single-row lookups, and deletes of the children and the parent. Each statement's
 * position in def is the cursor number passed to the provider. getCursors wraps positions 8 and 9
 * as a ForEachCursor and the others as an UpdateCursor, and getResults copies the columns of those
 * two lookups into the caller's buffers.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Serialization;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class pnuc682__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The order here must match def; moving an entry in either one shifts every cursor number
		/// a caller uses.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new ForEachCursor(def[8])
				,new ForEachCursor(def[9])
				,new UpdateCursor(def[10])
				,new UpdateCursor(def[11])
				,new UpdateCursor(def[12])
			};
		}

		/// <summary>
		/// Static, so it is shared by all instances and built once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Positions 0 to 2 insert a parent row and its children. Position 3 updates the
				 // parent's software, product, module and name columns. Positions 4 to 7 delete
				 // the child rows with a positive sequence and insert new ones. Positions 8 and 9
				 // are lookups. Positions 10 and 11 delete child rows, and 12 deletes the parent
				 // only when its SolCodProduto is above zero. Positions 4 and 10, and 6 and 11,
				 // carry the same SQL.
				 def = new CursorDef[] {
					new CursorDef("P01FM2", "INSERT INTO [TNUC048]([SolSequencial], [SolNomSoftware], [SolCodProduto], [SolSolSoftware], [SolModulo]) VALUES(@SolSequencial, @SolNomSoftware, @SolCodProduto, @SolSolSoftware, @SolModulo)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@SolSequencial", GXType.Decimal, 10, 0) ,new ParDef("@SolNomSoftware", GXType.VarChar, 150, 0) ,new ParDef("@SolCodProduto", GXType.Decimal, 20, 0) ,new ParDef("@SolSolSoftware", GXType.Char, 4, 0) ,new ParDef("@SolModulo", GXType.VarChar, 150, 0) } )
					,new CursorDef("P01FM3", "INSERT INTO [TNUC048Socios]([SolSequencial], [SocSequencial]) VALUES(@SolSequencial, @SocSequencial)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@SolSequencial", GXType.Decimal, 10, 0) ,new ParDef("@SocSequencial", GXType.Decimal, 10, 0) } )
					,new CursorDef("P01FM4", "INSERT INTO [TNUC048Processos]([SolSequencial], [SolProSequencial], [SolProcesso]) VALUES(@SolSequencial, @SolProSequencial, @SolProcesso)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@SolSequencial", GXType.Decimal, 10, 0) ,new ParDef("@SolProSequencial", GXType.Decimal, 10, 0) ,new ParDef("@SolProcesso", GXType.Char, 4, 0) } )
					,new CursorDef("P01FM5", "UPDATE [TNUC048] SET [SolSolSoftware]=@SolSolSoftware, [SolCodProduto]=@SolCodProduto, [SolModulo]=@SolModulo, [SolNomSoftware]=@SolNomSoftware  WHERE [SolSequencial] = @AV14SolSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@SolSolSoftware", GXType.Char, 4, 0) ,new ParDef("@SolCodProduto", GXType.Decimal, 20, 0) ,new ParDef("@SolModulo", GXType.VarChar, 150, 0) ,new ParDef("@SolNomSoftware", GXType.VarChar, 150, 0) ,new ParDef("@AV14SolSequencial", GXType.Decimal, 10, 0) } )
					,new CursorDef("P01FM6", "DELETE FROM [TNUC048Socios]  WHERE [SolSequencial] = @AV14SolSequencial and [SocSequencial] > 0", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV14SolSequencial", GXType.Decimal, 10, 0) } )
					,new CursorDef("P01FM7", "INSERT INTO [TNUC048Socios]([SolSequencial], [SocSequencial]) VALUES(@SolSequencial, @SocSequencial)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@SolSequencial", GXType.Decimal, 10, 0) ,new ParDef("@SocSequencial", GXType.Decimal, 10, 0) } )
					,new CursorDef("P01FM8", "DELETE FROM [TNUC048Processos]  WHERE [SolSequencial] = @AV14SolSequencial and [SolProSequencial] > 0", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV14SolSequencial", GXType.Decimal, 10, 0) } )
					,new CursorDef("P01FM9", "INSERT INTO [TNUC048Processos]([SolSequencial], [SolProSequencial], [SolProcesso]) VALUES(@SolSequencial, @SolProSequencial, @SolProcesso)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@SolSequencial", GXType.Decimal, 10, 0) ,new ParDef("@SolProSequencial", GXType.Decimal, 10, 0) ,new ParDef("@SolProcesso", GXType.Char, 4, 0) } )
					,new CursorDef("P01FM10", "SELECT TOP 1 [EmpRuc], [SolSequencial] FROM [TNUC007RUTSoluciones] WITH (NOLOCK) WHERE ([SolSequencial] = @AV14SolSequencial) AND ([EmpRuc] <> '') ORDER BY [SolSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV14SolSequencial", GXType.Decimal, 10, 0) }, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01FM11", "SELECT TOP 1 [SocSequencial], [SolSequencial] FROM [TNUC048Socios] WITH (NOLOCK) WHERE ([SolSequencial] = @AV14SolSequencial) AND ([SocSequencial] <> @AV22SocSequencial) ORDER BY [SolSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV14SolSequencial", GXType.Decimal, 10, 0) ,new ParDef("@AV22SocSequencial", GXType.Decimal, 10, 0) }, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01FM12", "DELETE FROM [TNUC048Socios]  WHERE [SolSequencial] = @AV14SolSequencial and [SocSequencial] > 0", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV14SolSequencial", GXType.Decimal, 10, 0) } )
					,new CursorDef("P01FM13", "DELETE FROM [TNUC048Processos]  WHERE [SolSequencial] = @AV14SolSequencial and [SolProSequencial] > 0", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV14SolSequencial", GXType.Decimal, 10, 0) } )
					,new CursorDef("P01FM14", "DELETE FROM [TNUC048]  WHERE ([SolSequencial] = @AV14SolSequencial) AND ([SolCodProduto] > 0)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV14SolSequencial", GXType.Decimal, 10, 0) } )
				};
			}
		}

		/// <summary>
		/// Only positions 8 and 9 read rows; any other cursor number falls through the switch and
		/// leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 8 returns EmpRuc as a 12-character string, together with SolSequencial.
				// It finds a row only when TNUC007RUTSoluciones has a non-empty EmpRuc for the
				// given SolSequencial, and TOP 1 limits the result to one row.
				case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
				// Cursor 9 returns at most one TNUC048Socios row for the SolSequencial whose
				// SocSequencial differs from AV22SocSequencial, with both numbers read as longs.
				case 9 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
			}
		}

	}

}
