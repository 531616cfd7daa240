/*
 * Defines six T-SQL statements on TNUC002Preferencias, each keyed by UsrCodigo, PrfUsrEmpCodigo
 * and PrfUsrPreferencia, and reads rows back from the two SELECTs. Cursors 0 and 1 read the row
 * for one key, and cursor 1 takes an update lock on it. Cursors 2 to 5 update or insert
 * PrfUsrConteudo. The statement array is built once into a static field and shared by all
 * instances.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc108__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Positions in this array are the cursor numbers callers use: 0 and 1 read, and 2 to 5
		/// write.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built only on the first call; later calls reuse the static definitions.
			if ( def == null )
			{
				 Object[] prmP00E82;
				 prmP00E82 = new Object[] {
				new ParDef("@AV12UsrCodigo", GXType.Decimal,10,0) ,
				new ParDef("@AV11EmpCodigo", GXType.Decimal,10,0) ,
				new ParDef("@AV8PrfUsrPreferencia", GXType.Int16,2,0)
				} ;
				 Object[] prmP00E83;
				 prmP00E83 = new Object[] {
				new ParDef("@AV12UsrCodigo", GXType.Decimal,10,0) ,
				new ParDef("@AV11EmpCodigo", GXType.Decimal,10,0) ,
				new ParDef("@AV8PrfUsrPreferencia", GXType.Int16,2,0)
				} ;
				 // The UPDATE's parameters come content first and then the three keys, matching
				 // the SET-then-WHERE order of its SQL.
				 Object[] prmP00E84;
				 prmP00E84 = new Object[] {
				new ParDef("@PrfUsrConteudo", GXType.VarChar,2097152,0){Nullable=true} ,
				new ParDef("@UsrCodigo", GXType.Decimal,10,0) ,
				new ParDef("@PrfUsrEmpCodigo", GXType.Decimal,10,0) ,
				new ParDef("@PrfUsrPreferencia", GXType.Int16,2,0)
				} ;
				 // For INSERT the keys come first and the content last, matching the VALUES list.
				 Object[] prmP00E85;
				 prmP00E85 = new Object[] {
				new ParDef("@UsrCodigo", GXType.Decimal,10,0) ,
				new ParDef("@PrfUsrEmpCodigo", GXType.Decimal,10,0) ,
				new ParDef("@PrfUsrPreferencia", GXType.Int16,2,0) ,
				new ParDef("@PrfUsrConteudo", GXType.VarChar,2097152,0){Nullable=true}
				} ;
				 // P00E86 repeats the update, keyed on the same @AV12UsrCodigo, @AV11EmpCodigo and
				 // @AV8PrfUsrPreferencia names the SELECTs use; P00E87 repeats the insert.
				 Object[] prmP00E86;
				 prmP00E86 = new Object[] {
				new ParDef("@PrfUsrConteudo", GXType.VarChar,2097152,0){Nullable=true} ,
				new ParDef("@AV12UsrCodigo", GXType.Decimal,10,0) ,
				new ParDef("@AV11EmpCodigo", GXType.Decimal,10,0) ,
				new ParDef("@AV8PrfUsrPreferencia", GXType.Int16,2,0)
				} ;
				 Object[] prmP00E87;
				 prmP00E87 = new Object[] {
				new ParDef("@UsrCodigo", GXType.Decimal,10,0) ,
				new ParDef("@PrfUsrEmpCodigo", GXType.Decimal,10,0) ,
				new ParDef("@PrfUsrPreferencia", GXType.Int16,2,0) ,
				new ParDef("@PrfUsrConteudo", GXType.VarChar,2097152,0){Nullable=true}
				} ;
				 // P00E82 reads with NOLOCK, while P00E83 reads the same key WITH (UPDLOCK).
				 // PrfUsrConteudo is the only parameter marked nullable in the writes.
				 def= new CursorDef[] {
					new CursorDef("P00E82", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (NOLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E82,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00E83", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E83,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00E84", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @UsrCodigo AND [PrfUsrEmpCodigo] = @PrfUsrEmpCodigo AND [PrfUsrPreferencia] = @PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00E84)
					,new CursorDef("P00E85", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK,prmP00E85)
					,new CursorDef("P00E86", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00E86)
					,new CursorDef("P00E87", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK,prmP00E87)
				};
			}
		}

		/// <summary>
		/// Only the two SELECT cursors return rows. Their column order is PrfUsrEmpCodigo,
		/// PrfUsrPreferencia, UsrCodigo, PrfUsrConteudo, so buf[0] holds PrfUsrEmpCodigo, not
		/// UsrCodigo.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
			switch ( cursor )
			{
						// buf[4] is set from wasNull(4) so callers can tell a NULL PrfUsrConteudo
						// apart from a stored value.
						case 0 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((long[]) buf[2])[0] = rslt.getLong(3);
							((string[]) buf[3])[0] = rslt.getLongVarchar(4);
							((bool[]) buf[4])[0] = rslt.wasNull(4);
							break;
						// Reads exactly as cursor 0 does; only the lock hint in the SQL differs.
						case 1 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((long[]) buf[2])[0] = rslt.getLong(3);
							((string[]) buf[3])[0] = rslt.getLongVarchar(4);
							((bool[]) buf[4])[0] = rslt.wasNull(4);
							break;
			}
		}
		/// <summary>
		/// Parameter binding is left to the base class.
		/// </summary>
		void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms) { base.setParameters(cursor, stmt, parms); }
	}

}
