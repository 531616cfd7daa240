/*
 * Holds the SQL Server statements for TNUC011 rows keyed by the single column WsvCodigo: locked
 * and unlocked reads, an existence check, insert, update, delete, and eleven TOP 1 lookups over
 * other tables' web-service columns. getCursors pairs each def entry with the cursor number at the
 * same position. getResults uses that number to choose how the row's columns are copied into the
 * caller's buffers. The def array is static and built once on first use, so every instance shares
 * it.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the business component tnuc011_bc (281_GeneXusPrograms/src/Tnuc011_bc.cs): the web
	/// services table TNUC011, keyed by WsvCodigo. A web service that the general parameters (GALRORIO), a
	/// receiver (TNUC016) or a schema (TNUC008) names can't be deleted.
	/// </summary>
	public class tnuc011_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Null until the first getCursors call, then kept and reused from then on.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Indexes 4 to 6 (insert, update, delete) are UpdateCursor, and all others are
		/// ForEachCursor. The def order gives the cursor number, so BC000E2 is 0 and BC000E20 is
		/// 18.
		/// </summary>
		public virtual ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ 
				new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new UpdateCursor(def[4])
				,new UpdateCursor(def[5]), new UpdateCursor(def[6]), new ForEachCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9])
				,new ForEachCursor(def[10]), new ForEachCursor(def[11]), new ForEachCursor(def[12]), new ForEachCursor(def[13]), new ForEachCursor(def[14])
				,new ForEachCursor(def[15]), new ForEachCursor(def[16]), new ForEachCursor(def[17]), new ForEachCursor(def[18])
			};
		}
		private void cursorDefinitions( )
		{
			// Skips the rebuild once def is set.
			if ( def == null )
			{
				Object[] prmBC000E2;
				 prmBC000E2 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000E3;
				 prmBC000E3 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000E4;
				 prmBC000E4 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000E5;
				 prmBC000E5 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				// WsvDescricao, WsvAmbiente, WsvProtocolo, WsvServidor and WsvURLBase are not
				// marked Nullable, unlike WsvDireccion, WsvPorta and WsvTipo.
				Object[] prmBC000E6;
				 prmBC000E6 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0) ,
				new ParDef("@WsvDireccion",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@WsvDescricao",GXType.VarChar,100,0) ,
				new ParDef("@WsvAmbiente",GXType.Int16,4,0) ,
				new ParDef("@WsvProtocolo",GXType.Int16,4,0) ,
				new ParDef("@WsvServidor",GXType.VarChar,100,0) ,
				new ParDef("@WsvURLBase",GXType.VarChar,100,0) ,
				new ParDef("@WsvPorta",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@WsvTipo",GXType.Int16,4,0){Nullable=true}
				} ;
				// Same columns as the insert minus the key, which moves to the end because the
				// WHERE clause is bound after the SET list.
				Object[] prmBC000E7;
				 prmBC000E7 = new Object[] {
				new ParDef("@WsvDireccion",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@WsvDescricao",GXType.VarChar,100,0) ,
				new ParDef("@WsvAmbiente",GXType.Int16,4,0) ,
				new ParDef("@WsvProtocolo",GXType.Int16,4,0) ,
				new ParDef("@WsvServidor",GXType.VarChar,100,0) ,
				new ParDef("@WsvURLBase",GXType.VarChar,100,0) ,
				new ParDef("@WsvPorta",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@WsvTipo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				// From BC000E8 on, every statement binds only WsvCodigo. For BC000E9 to BC000E19
				// it is compared with a column in another table that names this web service.
				Object[] prmBC000E8;
				 prmBC000E8 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000E9;
				 prmBC000E9 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000E10;
				 prmBC000E10 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000E11;
				 prmBC000E11 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000E12;
				 prmBC000E12 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000E13;
				 prmBC000E13 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000E14;
				 prmBC000E14 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000E15;
				 prmBC000E15 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000E16;
				 prmBC000E16 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000E17;
				 prmBC000E17 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000E18;
				 prmBC000E18 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000E19;
				 prmBC000E19 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000E20;
				 prmBC000E20 = new Object[] {
				new ParDef("@WsvCodigo",GXType.Int64,10,0)
				} ;
				// BC000E2 alone takes an UPDLOCK, so its row stays locked until the transaction
				// ends; the others read WITH (NOLOCK). BC000E4 and BC000E20 have identical SQL
				// text. The two TNUC016 lookups return that table's three key columns rather than
				// one.
				def= new CursorDef[] {
					new CursorDef("BC000E2", "SELECT [WsvCodigo], [WsvDireccion], [WsvDescricao], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvTipo] FROM [TNUC011] WITH (UPDLOCK) WHERE [WsvCodigo] = @WsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000E3", "SELECT [WsvCodigo], [WsvDireccion], [WsvDescricao], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvTipo] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E3,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000E4", "SELECT TM1.[WsvCodigo], TM1.[WsvDireccion], TM1.[WsvDescricao], TM1.[WsvAmbiente], TM1.[WsvProtocolo], TM1.[WsvServidor], TM1.[WsvURLBase], TM1.[WsvPorta], TM1.[WsvTipo] FROM [TNUC011] TM1 WITH (NOLOCK) WHERE TM1.[WsvCodigo] = @WsvCodigo ORDER BY TM1.[WsvCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E4,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000E5", "SELECT [WsvCodigo] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E5,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000E6", "INSERT INTO [TNUC011]([WsvCodigo], [WsvDireccion], [WsvDescricao], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvTipo]) VALUES(@WsvCodigo, @WsvDireccion, @WsvDescricao, @WsvAmbiente, @WsvProtocolo, @WsvServidor, @WsvURLBase, @WsvPorta, @WsvTipo)", GxErrorMask.GX_NOMASK,prmBC000E6)
					,new CursorDef("BC000E7", "UPDATE [TNUC011] SET [WsvDireccion]=@WsvDireccion, [WsvDescricao]=@WsvDescricao, [WsvAmbiente]=@WsvAmbiente, [WsvProtocolo]=@WsvProtocolo, [WsvServidor]=@WsvServidor, [WsvURLBase]=@WsvURLBase, [WsvPorta]=@WsvPorta, [WsvTipo]=@WsvTipo  WHERE [WsvCodigo] = @WsvCodigo", GxErrorMask.GX_NOMASK,prmBC000E7)
					,new CursorDef("BC000E8", "DELETE FROM [TNUC011]  WHERE [WsvCodigo] = @WsvCodigo", GxErrorMask.GX_NOMASK,prmBC000E8)
					,new CursorDef("BC000E9", "SELECT TOP 1 [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) WHERE [ParWsvInvWeb] = @WsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E9,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000E10", "SELECT TOP 1 [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) WHERE [ParWsvDorraVia] = @WsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E10,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000E11", "SELECT TOP 1 [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) WHERE [ParWsvInvFirma] = @WsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E11,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000E12", "SELECT TOP 1 [EmpRuc], [RecCodigo], [RecRUC] FROM [TNUC016] WITH (NOLOCK) WHERE [WsvAceitacaoCFE] = @WsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E12,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000E13", "SELECT TOP 1 [EmpRuc], [RecCodigo], [RecRUC] FROM [TNUC016] WITH (NOLOCK) WHERE [WsvAcuseEnvio] = @WsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E13,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000E14", "SELECT TOP 1 [EsqCodigo] FROM [TNUC008] WITH (NOLOCK) WHERE [EsqDgiCnRWsvCodigo] = @WsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E14,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000E15", "SELECT TOP 1 [EsqCodigo] FROM [TNUC008] WITH (NOLOCK) WHERE [EsqDgiCnsWsvCodigo] = @WsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E15,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000E16", "SELECT TOP 1 [EsqCodigo] FROM [TNUC008] WITH (NOLOCK) WHERE [WsvAssFirma] = @WsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E16,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000E17", "SELECT TOP 1 [EsqCodigo] FROM [TNUC008] WITH (NOLOCK) WHERE [WsvAssGestao] = @WsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E17,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000E18", "SELECT TOP 1 [EsqCodigo] FROM [TNUC008] WITH (NOLOCK) WHERE [WsvAssAdmin] = @WsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E18,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000E19", "SELECT TOP 1 [EsqCodigo] FROM [TNUC008] WITH (NOLOCK) WHERE [EsqWsvCodigo] = @WsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E19,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000E20", "SELECT TM1.[WsvCodigo], TM1.[WsvDireccion], TM1.[WsvDescricao], TM1.[WsvAmbiente], TM1.[WsvProtocolo], TM1.[WsvServidor], TM1.[WsvURLBase], TM1.[WsvPorta], TM1.[WsvTipo] FROM [TNUC011] TM1 WITH (NOLOCK) WHERE TM1.[WsvCodigo] = @WsvCodigo ORDER BY TM1.[WsvCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000E20,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}
		/// <summary>
		/// Hands the call on unchanged to the inherited setParameters.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
		{
			setParameters( cursor, stmt, buf );
		}
		/// <summary>
		/// Fills the caller's one-element arrays in buf from the current row, choosing the layout
		/// by cursor number; ordinals are 1-based and follow each SELECT list. The update cursors 4
		/// to 6 have no case and leave buf untouched.
		/// </summary>
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// Full-row reads (BC000E2, E3, E4, E20): only nullable columns get a wasNull flag,
				// in the slot after their value, so nine columns fill twelve slots. WsvDireccion
				// goes to buf[1] with its flag in buf[2]. The five non-nullable columns take
				// buf[3] to buf[7] with no flags. WsvPorta and WsvTipo take buf[8] and buf[9], and
				// buf[10] and buf[11].
				case 0 :
				case 1 :
				case 2 :
				case 18 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((String[]) buf[3])[0] = rslt.getVarchar(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((short[]) buf[5])[0] = rslt.getShort(5);
					((String[]) buf[6])[0] = rslt.getVarchar(6);
					((String[]) buf[7])[0] = rslt.getVarchar(7);
					((int[]) buf[8])[0] = rslt.getInt(8);
					((bool[]) buf[9])[0] = rslt.wasNull(8);
					((short[]) buf[10])[0] = rslt.getShort(9);
					((bool[]) buf[11])[0] = rslt.wasNull(9);
					return;
				// One long in buf[0]: either the existence check on TNUC011, or the first matching
				// ParCodigo from GALRORIO or EsqCodigo from TNUC008.
				case 3 :
				case 7 :
				case 8 :
				case 9 :
				case 12 :
				case 13 :
				case 14 :
				case 15 :
				case 16 :
				case 17 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// The two TNUC016 lookups return EmpRuc and RecRUC as variable-length text and the
				// numeric RecCodigo between them, in buf[0], buf[2] and buf[1].
				case 10 :
				case 11 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((String[]) buf[2])[0] = rslt.getVarchar(3);
					return;
			}
		}

	}

}
