/*
 * Defines the six SQL Server statements used to read and write a per-user, per-company preference
 * row in TNUC002Preferencias, keyed by UsrCodigo, PrfUsrEmpCodigo and PrfUsrPreferencia. A
 * data-store provider calls getCursors, which builds the shared definitions on first use and wraps
 * each one in a cursor object. After a read, it calls getResults to copy the current row into
 * caller-supplied buffers. The two reads differ only in locking hint. The update and insert
 * statements are for writing the PrfUsrConteudo text back.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pnuc108__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Each array position matches the same index in def, and callers address cursors by that
		/// index. SELECT statements get a ForEachCursor so rows can be fetched; UPDATE and INSERT
		/// get an UpdateCursor. Reordering either array without the other would send parameters to
		/// the wrong statement.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and then reused by every instance of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Index 0 reads with NOLOCK, which takes no shared locks. Index 1 reads the same
				 // row with UPDLOCK, which holds an update lock so a later write in the same
				 // transaction finds the row unchanged. Indexes 2 and 4 run the same UPDATE,
				 // differing only in parameter names, and indexes 3 and 5 are identical INSERTs.
				 // The content parameter is nullable VarChar up to 2097152 characters, so NULL can
				 // be stored.
				 def = new CursorDef[] {
					 new CursorDef("P00E82", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (NOLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("@AV12UsrCodigo", GXType.Decimal, 10,0) ,
					new ParDef("@AV11EmpCodigo", GXType.Decimal, 10,0) ,
					new ParDef("@AV8PrfUsrPreferencia", GXType.Int16, 2,0)} , 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00E83", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("@AV12UsrCodigo", GXType.Decimal, 10,0) ,
					new ParDef("@AV11EmpCodigo", GXType.Decimal, 10,0) ,
					new ParDef("@AV8PrfUsrPreferencia", GXType.Int16, 2,0)} , 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00E84", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @UsrCodigo AND [PrfUsrEmpCodigo] = @PrfUsrEmpCodigo AND [PrfUsrPreferencia] = @PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {
					new ParDef("@PrfUsrConteudo", GXType.VarChar, 2097152,0){Nullable=true} ,
					new ParDef("@UsrCodigo", GXType.Decimal, 10,0) ,
					new ParDef("@PrfUsrEmpCodigo", GXType.Decimal, 10,0) ,
					new ParDef("@PrfUsrPreferencia", GXType.Int16, 2,0)} )
					,new CursorDef("P00E85", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK,new Object[] {
					new ParDef("@UsrCodigo", GXType.Decimal, 10,0) ,
					new ParDef("@PrfUsrEmpCodigo", GXType.Decimal, 10,0) ,
					new ParDef("@PrfUsrPreferencia", GXType.Int16, 2,0) ,
					new ParDef("@PrfUsrConteudo", GXType.VarChar, 2097152,0){Nullable=true} } )
					,new CursorDef("P00E86", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {
					new ParDef("@PrfUsrConteudo", GXType.VarChar, 2097152,0){Nullable=true} ,
					new ParDef("@AV12UsrCodigo", GXType.Decimal, 10,0) ,
					new ParDef("@AV11EmpCodigo", GXType.Decimal, 10,0) ,
					new ParDef("@AV8PrfUsrPreferencia", GXType.Int16, 2,0)} )
					,new CursorDef("P00E87", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK,new Object[] {
					new ParDef("@UsrCodigo", GXType.Decimal, 10,0) ,
					new ParDef("@PrfUsrEmpCodigo", GXType.Decimal, 10,0) ,
					new ParDef("@PrfUsrPreferencia", GXType.Int16, 2,0) ,
					new ParDef("@PrfUsrConteudo", GXType.VarChar, 2097152,0){Nullable=true} } )
				};
			}
		}

		/// <summary>
		/// Fills only cursors 0 and 1, the ones that return rows; for any other index nothing is
		/// written to buf. Each buf slot is a one-element array whose element type must match the
		/// getter used.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Columns follow the SELECT order. Column 1 is PrfUsrEmpCodigo, read as a long
				// because it is Decimal(10,0), and column 2 is PrfUsrPreferencia as a short.
				// Column 3 is UsrCodigo and column 4 is the content. buf[4] records whether column
				// 4 was NULL, so callers can tell a NULL from an empty string.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getLongVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				// Same buffer layout as cursor 0, since the locked read selects the same columns
				// in the same order.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getLongVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}

	}

}
