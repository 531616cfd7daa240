/*
 * Data-store helper for the TNUC002Preferencias table, whose rows are keyed by user, company and
 * preference code. It defines five cursors: a NOLOCK read of one row, the same read with UPDLOCK
 * for updating, two updates of the content column that differ only in parameter names, and an
 * insert. getResults copies the selected columns into the caller's buffers, and parameter binding
 * is passed to the base class.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Util;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
	public class pnuc108__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor index order matches def. Indexes 0 and 1 are row-returning ForEachCursors; 2, 3
		/// and 4 are UpdateCursors for the two UPDATEs and the INSERT.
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
			};
		}

		/// <summary>
		/// The array is static, so one set of definitions serves every instance; it is built only
		/// on the first call to cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 // P00E82 and P00E83 run the same query. The second uses UPDLOCK and passes true in
			 // its flag positions so that the row can be locked before it is changed through
			 // P00E84 or P00E85. The preference code is bound as a VarChar of length 2.
			 def = new CursorDef[] {
					new CursorDef("P00E82", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (NOLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("@AV12UsrCodigo",GXType.Int64,10,0) ,
					new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
					new ParDef("@AV8PrfUsrPreferencia",GXType.VarChar,2,0)
					}
					, 1 , GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00E83", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("@AV12UsrCodigo",GXType.Int64,10,0) ,
					new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
					new ParDef("@AV8PrfUsrPreferencia",GXType.VarChar,2,0)
					}
					, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00E84", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @UsrCodigo AND [PrfUsrEmpCodigo] = @PrfUsrEmpCodigo AND [PrfUsrPreferencia] = @PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {
					new ParDef("@PrfUsrConteudo",GXType.LongVarChar,2097152,0){Nullable=true} ,
					new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
					new ParDef("@PrfUsrEmpCodigo",GXType.Int64,10,0) ,
					new ParDef("@PrfUsrPreferencia",GXType.VarChar,2,0)
					})
					,new CursorDef("P00E85", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {
					new ParDef("@PrfUsrConteudo",GXType.LongVarChar,2097152,0){Nullable=true} ,
					new ParDef("@AV12UsrCodigo",GXType.Int64,10,0) ,
					new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
					new ParDef("@AV8PrfUsrPreferencia",GXType.VarChar,2,0)
					})
					,new CursorDef("P00E86", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK,new Object[] {
					new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
					new ParDef("@PrfUsrEmpCodigo",GXType.Int64,10,0) ,
					new ParDef("@PrfUsrPreferencia",GXType.VarChar,2,0) ,
					new ParDef("@PrfUsrConteudo",GXType.LongVarChar,2097152,0){Nullable=true}
					})
			};
			}
		}

		/// <summary>
		/// Both select cursors return the same four columns, in the order company code, preference,
		/// user code and content, followed by a null flag for the content. Cursors 2 to 4 return no
		/// rows and have no case.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getLongVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getLongVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
			}
		}

		/// <summary>
		/// Binding is delegated to the base class using the ParDef lists declared in
		/// cursorDefinitions.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}
}
