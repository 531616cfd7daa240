/*
 * Defines the three SQL statements the data layer uses against table TNUC020, keyed by ImpApelido.
 * They insert a row with all twelve columns, update every other column of the row whose ImpApelido
 * matches, and delete that row. getCursors wraps the definitions in update cursors, so a cursor's
 * index selects its statement: 0 inserts, 1 updates and 2 deletes. The definitions are kept in a
 * static array that is built the first time it is needed and then shared by every instance.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pnuc073__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// The definitions must exist before they are wrapped, so building them on the first
			// call is required here; the cursor order must match the order of the def array.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Because def is static, this null check builds the parameter lists and statements
			// only once per process.
			if ( def == null )
			{
				 Object[] ParmDef0 ;
				 // Each parameter is listed in the order its placeholder appears in the INSERT.
				 // Only ImpApelido and ImpNome are not marked Nullable. For example, Number 10,2
				 // declares precision 10 and scale 2.
				 ParmDef0 = new Object[]{
							new ParDef("@ImpApelido",GXType.VarChar,50,0) ,
							new ParDef("@ImpNome",GXType.VarChar,500,0) ,
							new ParDef("@ImpTamHorPapel",GXType.Number,10,2) {Nullable=true} ,
							new ParDef("@ImpTamVerPapel",GXType.Number,10,2) {Nullable=true} ,
							new ParDef("@ImpTamHorMargen",GXType.Number,10,2) {Nullable=true} ,
							new ParDef("@ImpTamVerMargen",GXType.Number,10,2) {Nullable=true} ,
							new ParDef("@ImpTamHorDeslocamento",GXType.Number,10,2) {Nullable=true} ,
							new ParDef("@ImpTamVerDeslocamento",GXType.Number,10,2) {Nullable=true} ,
							new ParDef("@ImpAjsPagina",GXType.Int16,4,0){Nullable=true} ,
							new ParDef("@ImpFrmImpresion",GXType.Byte,1,0){Nullable=true} ,
							new ParDef("@ImpPDFLeitor",GXType.VarChar,1,0) {Nullable=true} ,
							new ParDef("@ImpTmpLimite",GXType.Byte,3,0) {Nullable=true}
							} ;
				 Object[] ParmDef1 ;
				 // The order follows the SET clause of the UPDATE, from ImpTmpLimite down to
				 // ImpNome, and ends with the key @AV10ImpApelido used in the WHERE clause.
				 ParmDef1 = new Object[]{
							new ParDef("@ImpTmpLimite",GXType.Byte,3,0){Nullable=true} ,
							new ParDef("@ImpPDFLeitor",GXType.VarChar,1,0) {Nullable=true} ,
							new ParDef("@ImpFrmImpresion",GXType.Byte,1,0){Nullable=true} ,
							new ParDef("@ImpAjsPagina",GXType.Int16,4,0){Nullable=true} ,
							new ParDef("@ImpTamVerDeslocamento",GXType.Number,10,2) {Nullable=true} ,
							new ParDef("@ImpTamHorDeslocamento",GXType.Number,10,2) {Nullable=true} ,
							new ParDef("@ImpTamVerMargen",GXType.Number,10,2) {Nullable=true} ,
							new ParDef("@ImpTamHorMargen",GXType.Number,10,2) {Nullable=true} ,
							new ParDef("@ImpTamVerPapel",GXType.Number,10,2) {Nullable=true} ,
							new ParDef("@ImpTamHorPapel",GXType.Number,10,2) {Nullable=true} ,
							new ParDef("@ImpNome",GXType.VarChar,500,0) ,
							new ParDef("@AV10ImpApelido",GXType.VarChar,50,0)
							} ;
				 Object[] ParmDef2 ;
				 ParmDef2 = new Object[]{
							new ParDef("@AV10ImpApelido",GXType.VarChar,50,0)
							} ;
				 // The update and delete statements add GX_MASKNOTFOUND to their error mask, while
				 // the insert uses GX_NOMASK alone.
				 def= new CursorDef[] {
						new CursorDef("P008Z2", "INSERT INTO [TNUC020]([ImpApelido], [ImpNome], [ImpTamHorPapel], [ImpTamVerPapel], [ImpTamHorMargen], [ImpTamVerMargen], [ImpTamHorDeslocamento], [ImpTamVerDeslocamento], [ImpAjsPagina], [ImpFrmImpresion], [ImpPDFLeitor], [ImpTmpLimite]) VALUES(@ImpApelido, @ImpNome, @ImpTamHorPapel, @ImpTamVerPapel, @ImpTamHorMargen, @ImpTamVerMargen, @ImpTamHorDeslocamento, @ImpTamVerDeslocamento, @ImpAjsPagina, @ImpFrmImpresion, @ImpPDFLeitor, @ImpTmpLimite)", GxErrorMask.GX_NOMASK, ParmDef0)
						,new CursorDef("P008Z3", "UPDATE [TNUC020] SET [ImpTmpLimite]=@ImpTmpLimite, [ImpPDFLeitor]=@ImpPDFLeitor, [ImpFrmImpresion]=@ImpFrmImpresion, [ImpAjsPagina]=@ImpAjsPagina, [ImpTamVerDeslocamento]=@ImpTamVerDeslocamento, [ImpTamHorDeslocamento]=@ImpTamHorDeslocamento, [ImpTamVerMargen]=@ImpTamVerMargen, [ImpTamHorMargen]=@ImpTamHorMargen, [ImpTamVerPapel]=@ImpTamVerPapel, [ImpTamHorPapel]=@ImpTamHorPapel, [ImpNome]=@ImpNome  WHERE [ImpApelido] = @AV10ImpApelido", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,ParmDef1)
						,new CursorDef("P008Z4", "DELETE FROM [TNUC020]  WHERE [ImpApelido] = @AV10ImpApelido", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,ParmDef2)
					};
			}
		}

		/// <summary>
		/// Left empty because none of the three statements returns rows to read.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

	}

}
