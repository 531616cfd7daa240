/*
 * Holds the SQL for one procedure on table TNUC027, keyed by EmpRuc and CadMndCodigo: it reads a
 * row, updates it, locks and deletes it, inserts a new one, and looks up another row with the same
 * document type and number. getCursors wraps the static def array, built once, in cursor objects.
 * Their positions are the cursor numbers that getDynamicStatement and getResults switch on. The
 * text of the last query is built at run time by conditional_P00G77. getResults copies the columns
 * of the three queries into the caller's one-element arrays.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
using System.Text;
namespace GeneXus.Programs
{
	public class pdig041__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// cursorDefinitions must run first so def is filled. Positions 0–5 here must stay aligned
		/// with def and with the cursor numbers used below. Positions 1, 3 and 4 are write
		/// statements and return no rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			new ForEachCursor(def[0])
			, new UpdateCursor(def[1])
			, new ForEachCursor(def[2])
			, new UpdateCursor(def[3])
			, new UpdateCursor(def[4])
			, new ForEachCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so all instances share it; it is filled on the first call and reused afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Array order fixes each cursor number: 0 reads the full row without locking, 1
				 // updates it, 2 selects the key WITH (UPDLOCK), 3 deletes by key, and 4 inserts
				 // with CadMndMigradoInHouse set to 0. Entry 5 carries the text "scmdbuf", which
				 // is replaced at run time. EmpRuc is bound as Char(12) and CadMndCodigo as
				 // Decimal(10) throughout.
				 def = new CursorDef[] {
					  new CursorDef("P00G72", "SELECT TOP 1 [CadMndCodigo], [EmpRuc], [CadMndRazSocial], [CadMndTipDoc], [CadMndTipDocDsc], [CadMndNroDocumento], [CadMndCodPais] FROM [TNUC027] WITH (NOLOCK) WHERE [EmpRuc] = @AV16EmpRuc and [CadMndCodigo] = @AV24CadMndCodigo ORDER BY [EmpRuc], [CadMndCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV16EmpRuc", GXType.Char, 12, 0) ,new ParDef("@AV24CadMndCodigo", GXType.Decimal, 10, 0)}, 1, GxCacheFrequency.OFF, false, true )
					, new CursorDef("P00G73", "UPDATE [TNUC027] SET [CadMndCodPais]=@CadMndCodPais, [CadMndNroDocumento]=@CadMndNroDocumento, [CadMndTipDocDsc]=@CadMndTipDocDsc, [CadMndTipDoc]=@CadMndTipDoc, [CadMndRazSocial]=@CadMndRazSocial  WHERE [EmpRuc] = @AV16EmpRuc and [CadMndCodigo] = @AV24CadMndCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@CadMndCodPais", GXType.Char, 2, 0){Nullable=true} ,new ParDef("@CadMndNroDocumento", GXType.VarChar, 20, 0) ,new ParDef("@CadMndTipDocDsc", GXType.VarChar, 17, 0){Nullable=true} ,new ParDef("@CadMndTipDoc", GXType.Int16, 2, 0) ,new ParDef("@CadMndRazSocial", GXType.VarChar, 150, 0) ,new ParDef("@AV16EmpRuc", GXType.Char, 12, 0) ,new ParDef("@AV24CadMndCodigo", GXType.Decimal, 10, 0)} )
					, new CursorDef("P00G74", "SELECT TOP 1 [CadMndCodigo], [EmpRuc] FROM [TNUC027] WITH (UPDLOCK) WHERE [EmpRuc] = @AV16EmpRuc and [CadMndCodigo] = @AV24CadMndCodigo ORDER BY [EmpRuc], [CadMndCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV16EmpRuc", GXType.Char, 12, 0) ,new ParDef("@AV24CadMndCodigo", GXType.Decimal, 10, 0)}, 1, GxCacheFrequency.OFF, true, true )
					, new CursorDef("P00G75", "DELETE FROM [TNUC027]  WHERE [EmpRuc] = @EmpRuc AND [CadMndCodigo] = @CadMndCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@EmpRuc", GXType.Char, 12, 0) ,new ParDef("@CadMndCodigo", GXType.Decimal, 10, 0)} )
					, new CursorDef("P00G76", "INSERT INTO [TNUC027]([EmpRuc], [CadMndCodigo], [CadMndRazSocial], [CadMndTipDoc], [CadMndTipDocDsc], [CadMndNroDocumento], [CadMndCodPais], [CadMndMigradoInHouse]) VALUES(@EmpRuc, @CadMndCodigo, @CadMndRazSocial, @CadMndTipDoc, @CadMndTipDocDsc, @CadMndNroDocumento, @CadMndCodPais, convert(bit, 0))", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@EmpRuc", GXType.Char, 12, 0) ,new ParDef("@CadMndCodigo", GXType.Decimal, 10, 0) ,new ParDef("@CadMndRazSocial", GXType.VarChar, 150, 0) ,new ParDef("@CadMndTipDoc", GXType.Int16, 2, 0) ,new ParDef("@CadMndTipDocDsc", GXType.VarChar, 17, 0){Nullable=true} ,new ParDef("@CadMndNroDocumento", GXType.VarChar, 20, 0) ,new ParDef("@CadMndCodPais", GXType.Char, 2, 0){Nullable=true}} )
					, new CursorDef("P00G77", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV16EmpRuc", GXType.Char, 12, 0) ,new ParDef("@AV17SDTD_1Dados_1Sdtnuc027_1C", GXType.Int16, 2, 0) ,new ParDef("@AV17SDTD_2Dados_2Sdtnuc027_2C", GXType.VarChar, 20, 0) ,new ParDef("@AV24CadMndCodigo", GXType.Decimal, 10, 0)}, 1, GxCacheFrequency.OFF, false, true )
				};
			}
		}

		public override object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object [] dynConstraints )
		{
			// Only cursor 5 has run-time text; every other cursor falls through to the base
			// implementation.
			switch ( cursor )
			{
				case 5 :
					// dynConstraints is unpacked by position and cast, so it needs nine values in
					// exactly this order and these types, or the cast throws InvalidCastException.
					return conditional_P00G77(context, (string)dynConstraints[0] , (long)dynConstraints[1] , (long)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		 protected Object[] conditional_P00G77(IGxContext context, string AV17SDTDIG041Entrada_gxTpr_Dados_gxTpr_Modo ,
		 long A1121CadMndCodigo ,
		 long AV24CadMndCodigo ,
		 short A1123CadMndTipDoc ,
		 short AV17SDTDIG041Entrada_gxTpr_Dados_gxTpr_Sdtnuc027_gxTpr_Cadmndtipdoc ,
		 string A1125CadMndNroDocumento ,
		 string AV17SDTDIG041Entrada_gxTpr_Dados_gxTpr_Sdtnuc027_gxTpr_Cadmndnrodocumento ,
		 string AV16EmpRuc ,
		 string A156EmpRuc )
		 {
			   // The returned pair holds the SQL text at index 0 and a short array at index 1. The
			   // array's four slots line up with the four ParDefs of P00G77.
			   StringBuilder sWhereString = new StringBuilder();
			   string scmdbuf;
			   short[] GXv_int3 = new short[4];
			   Object[] GXv_Object2 = new Object[2];
			   scmdbuf = "SELECT TOP 1 [CadMndCodigo], [CadMndNroDocumento], [CadMndTipDoc], [EmpRuc] FROM [TNUC027] WITH (NOLOCK)";
			   AddWhere(sWhereString, "([EmpRuc] = @AV16EmpRuc)");
			   AddWhere(sWhereString, "([CadMndTipDoc] = @AV17SDTD_1Dados_1Sdtnuc027_1C)");
			   AddWhere(sWhereString, "([CadMndNroDocumento] = @AV17SDTD_2Dados_2Sdtnuc027_2C)");
			   // Example: Modo "UPD" keeps all four conditions, so the query ignores the row with
			   // code AV24CadMndCodigo. Any other Modo, including empty, leaves only the EmpRuc,
			   // type and number conditions.
			   if ( StringUtil.StrCmp(AV17SDTDIG041Entrada_gxTpr_Dados_gxTpr_Modo, "UPD") == 0 )
			   {
				  AddWhere(sWhereString, "([CadMndCodigo] <> @AV24CadMndCodigo)");
			   }
			   else
			   {
				  // In this branch @AV24CadMndCodigo has no placeholder in the text, and slot 3,
				  // which matches the fourth ParDef, is set to 1.
				  GXv_int3[3] = 1;
			   }
			   // The accumulated conditions go directly after the FROM clause; with TOP 1 the
			   // query returns at most one match.
			   scmdbuf = scmdbuf + sWhereString;
			   scmdbuf = scmdbuf + " ORDER BY [EmpRuc]";
			   GXv_Object2[0] = scmdbuf;
			   GXv_Object2[1] = GXv_int3;
			   return GXv_Object2 ;
		 }

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Buffers are filled in column order. After each nullable column, its wasNull
					// result takes the next slot, so CadMndTipDocDsc and CadMndCodPais each use
					// two slots and the caller's buffer needs nine entries.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((string[]) buf[6])[0] = rslt.getVarchar(6);
						((string[]) buf[7])[0] = rslt.getString(7, 2);
						((bool[]) buf[8])[0] = rslt.wasNull(7);
						return;
					// Returns only the two key columns of the row locked by P00G74.
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						return;
					// Slots follow the dynamic SELECT list: code, document number, document type,
					// EmpRuc.
					case 5 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 12);
						return;
			}
		}

	}

}
