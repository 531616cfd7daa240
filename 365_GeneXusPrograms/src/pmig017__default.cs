/*
 * Declares the four SQL Server statements for the TNUC027 table and copies rows read by the one
 * query cursor into caller buffers. The cursors are an insert that writes only the two key
 * columns, a single-row locked select by key, and two identical full-row updates by key.
 * getCursors turns each definition into a cursor, and the array position becomes the cursor
 * number. getResults uses that same number to map query columns into the typed buffer slots.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
   public class pmig017__default : DataStoreHelperBase, IDataStoreHelper
   {
		/// <summary>
		/// Calls cursorDefinitions first because def stays null until then. Position 1 is the only
		/// ForEachCursor and so the only one that yields rows. Positions 0, 2 and 3 just execute
		/// their statement.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				, new ForEachCursor(def[1])
				, new UpdateCursor(def[2])
				, new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so it is built once on first use and shared by every instance of this helper.
		/// The null check below is what keeps it from being rebuilt.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01372;
				 // Only the two key columns are parameters for the insert. The other six columns
				 // get fixed literals in the SQL text: empty strings, 0 for the type code and bit
				 // 0 for the flag.
				 prmP01372 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@CadMndCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP01373;
				 prmP01373 = new Object[] {
				new ParDef("@AV9SDTMi_1Empruc",GXType.NChar,12,0) ,
				new ParDef("@AV8DatosItem__Cadmndcodigo",GXType.Decimal,10,0)
				};
				Object[] prmP01374;
				 // Values must be passed in this order: the six SET columns first, then the two
				 // WHERE keys. Entries marked Nullable=true match the columns whose null state
				 // getResults reports.
				 prmP01374 = new Object[] {
				new ParDef("@CadMndCodPais",GXType.NChar,2,0){Nullable=true} ,
				new ParDef("@CadMndNroDocumento",GXType.NVarChar,20,0) ,
				new ParDef("@CadMndRazSocial",GXType.NVarChar,150,0) ,
				new ParDef("@CadMndTipDoc",GXType.Int16,2,0) ,
				new ParDef("@CadMndTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
				new ParDef("@CadMndMigradoInHouse",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@CadMndCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP01375;
				 prmP01375 = new Object[] {
				new ParDef("@CadMndCodPais",GXType.NChar,2,0){Nullable=true} ,
				new ParDef("@CadMndNroDocumento",GXType.NVarChar,20,0) ,
				new ParDef("@CadMndRazSocial",GXType.NVarChar,150,0) ,
				new ParDef("@CadMndTipDoc",GXType.Int16,2,0) ,
				new ParDef("@CadMndTipDocDsc",GXType.NVarChar,17,0){Nullable=true} ,
				new ParDef("@CadMndMigradoInHouse",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@CadMndCodigo",GXType.Decimal,10,0)
				};
				// The select takes UPDLOCK and uses TOP 1 on a full-key match. The row it reads
				// therefore stays locked until commit, which allows it to be updated afterwards
				// without another writer slipping in between.
				def= new CursorDef[] {
					new CursorDef("P01372", "INSERT INTO [TNUC027]([EmpRuc], [CadMndCodigo], [CadMndRazSocial], [CadMndTipDoc], [CadMndTipDocDsc], [CadMndNroDocumento], [CadMndCodPais], [CadMndMigradoInHouse]) VALUES(@EmpRuc, @CadMndCodigo, '', convert(int, 0), '', '', '', convert(bit, 0))", GxErrorMask.GX_NOMASK,prmP01372)
					,new CursorDef("P01373", "SELECT TOP 1 [CadMndCodigo], [EmpRuc], [CadMndCodPais], [CadMndNroDocumento], [CadMndRazSocial], [CadMndTipDoc], [CadMndTipDocDsc], [CadMndMigradoInHouse] FROM [TNUC027] WITH (UPDLOCK) WHERE [EmpRuc] = @AV9SDTMi_1Empruc and [CadMndCodigo] = @AV8DatosItem__Cadmndcodigo ORDER BY [EmpRuc], [CadMndCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01373,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("P01374", "UPDATE [TNUC027] SET [CadMndCodPais]=@CadMndCodPais, [CadMndNroDocumento]=@CadMndNroDocumento, [CadMndRazSocial]=@CadMndRazSocial, [CadMndTipDoc]=@CadMndTipDoc, [CadMndTipDocDsc]=@CadMndTipDocDsc, [CadMndMigradoInHouse]=@CadMndMigradoInHouse  WHERE [EmpRuc] = @EmpRuc AND [CadMndCodigo] = @CadMndCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01374)
					,new CursorDef("P01375", "UPDATE [TNUC027] SET [CadMndCodPais]=@CadMndCodPais, [CadMndNroDocumento]=@CadMndNroDocumento, [CadMndRazSocial]=@CadMndRazSocial, [CadMndTipDoc]=@CadMndTipDoc, [CadMndTipDocDsc]=@CadMndTipDocDsc, [CadMndMigradoInHouse]=@CadMndMigradoInHouse  WHERE [EmpRuc] = @EmpRuc AND [CadMndCodigo] = @CadMndCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01375)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Eight columns fill eleven slots. A wasNull flag follows each nullable column:
				// country code in 3, type description in 8 and migrated flag in 10. Callers must
				// size and order the buffer array exactly like this.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((short[]) buf[6])[0] = rslt.getShort(6);
					((string[]) buf[7])[0] = rslt.getVarchar(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((bool[]) buf[9])[0] = rslt.getBool(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					return;
			}
		}

	}

}
