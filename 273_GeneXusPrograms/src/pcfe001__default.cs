/*
 * Declares the SQL statements run against tables TNUC009 and TNUC009Arquivos and exposes them as
 * cursors that the data layer runs by index. cursorDefinitions builds the static def array on the
 * first getCursors call. getCursors then wraps each entry, in the same order, as an update cursor,
 * or as a row-reading cursor for index 2. getResults copies a fetched row's columns into caller
 * buffers, and only cursor 2 produces rows. Indices 0 to 4 must therefore stay aligned across def,
 * getCursors and getResults.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe001__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Calling cursorDefinitions first is what fills def. The positions in this array are the
		/// cursor numbers callers pass, so reordering entries would change which statement a number
		/// runs.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Shared by every instance of the class; it stays null until the first getCursors call
		/// builds it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check makes this a one-time setup, so later calls reuse the same array.
			if ( def == null )
			{
				 // Each ParDef gives a placeholder's name, data type, length and decimals, in
				 // binding order. Entries flagged Nullable may carry a database null; the first
				 // two, RepCodigo and RepTipo, may not.
				 Object[] prmP00442;
				 prmP00442 = new Object[] {
				 new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				 new ParDef("@RepTipo",GXType.Int16,2,0) ,
				 new ParDef("@RepCAESeq",GXType.Int32,5,0){Nullable=true} ,
				 new ParDef("@RepCFENumIni",GXType.Int32,7,0){Nullable=true} ,
				 new ParDef("@RepCFENumFim",GXType.Int32,7,0){Nullable=true} ,
				 new ParDef("@RepCFESerie",GXType.NVarChar,2,0){Nullable=true} ,
				 new ParDef("@RepTipCFE",GXType.Int16,3,0){Nullable=true} ,
				 new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@RepEmpRuc",GXType.Decimal,12,0){Nullable=true} ,
				 new ParDef("@RepWebCodigo",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@RepFchHora",GXType.DateTime,8,8){Nullable=true} ,
				 new ParDef("@RepNomeCompleto",GXType.NVarChar,120,0){Nullable=true} ,
				 new ParDef("@RepEmiRuc",GXType.Decimal,12,0){Nullable=true} ,
				 new ParDef("@RepIdLote",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@ReqArqBase64",GXType.NVarChar,999999999,0){Nullable=true} ,
				 new ParDef("@ReqArqTipo",GXType.Int16,2,0){Nullable=true} ,
				 new ParDef("@RepBucketName",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@RepPathNameStorage",GXType.NVarChar,200,0){Nullable=true} ,
				 new ParDef("@RepFilenameStorage",GXType.NVarChar,200,0){Nullable=true} ,
				 new ParDef("@RepNomeUnico",GXType.NVarChar,60,0){Nullable=true} };
				 // Same list without @RepNomeUnico, giving 19 parameters against 20, because the
				 // matching insert writes an empty string to that column instead of a bound value.
				 Object[] prmP00443;
				 prmP00443 = new Object[] {
				 new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				 new ParDef("@RepTipo",GXType.Int16,2,0) ,
				 new ParDef("@RepCAESeq",GXType.Int32,5,0){Nullable=true} ,
				 new ParDef("@RepCFENumIni",GXType.Int32,7,0){Nullable=true} ,
				 new ParDef("@RepCFENumFim",GXType.Int32,7,0){Nullable=true} ,
				 new ParDef("@RepCFESerie",GXType.NVarChar,2,0){Nullable=true} ,
				 new ParDef("@RepTipCFE",GXType.Int16,3,0){Nullable=true} ,
				 new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@RepEmpRuc",GXType.Decimal,12,0){Nullable=true} ,
				 new ParDef("@RepWebCodigo",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@RepFchHora",GXType.DateTime,8,8){Nullable=true} ,
				 new ParDef("@RepNomeCompleto",GXType.NVarChar,120,0){Nullable=true} ,
				 new ParDef("@RepEmiRuc",GXType.Decimal,12,0){Nullable=true} ,
				 new ParDef("@RepIdLote",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@ReqArqBase64",GXType.NVarChar,999999999,0){Nullable=true} ,
				 new ParDef("@ReqArqTipo",GXType.Int16,2,0){Nullable=true} ,
				 new ParDef("@RepBucketName",GXType.NVarChar,100,0){Nullable=true} ,
				 new ParDef("@RepPathNameStorage",GXType.NVarChar,200,0){Nullable=true} ,
				 new ParDef("@RepFilenameStorage",GXType.NVarChar,200,0){Nullable=true} };
				 // Single key parameter for the locking read of cursor 2.
				 Object[] prmP00444;
				 prmP00444 = new Object[] {
				 new ParDef("@AV19RepCodigo",GXType.Int64,10,0)
				 };
				 Object[] prmP00445;
				 prmP00445 = new Object[] {
				 new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				 new ParDef("@RepTipo",GXType.Int16,2,0)
				 };
				 // Unlike the TNUC009 inserts, all five parameters here are required, and RepError
				 // is allowed up to 2097152 characters.
				 Object[] prmP00446;
				 prmP00446 = new Object[] {
				 new ParDef("@RepArqCodigo",GXType.Int64,10,0) ,
				 new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				 new ParDef("@RepArqBase64",GXType.NVarChar,999999999,0) ,
				 new ParDef("@RepError",GXType.NVarChar,2097152,0) ,
				 new ParDef("@RepTipo",GXType.Int16,2,0)
				 };
				 // Entries 0 and 1 insert into TNUC009 and fill RepArquivo with an empty one-byte
				 // varbinary and RepNome and RepExtArquivo with empty strings. Entry 2 reads by
				 // RepCodigo with TOP 1, so one row comes back even when several RepTipo values
				 // share that code, and UPDLOCK makes SQL Server hold an update lock on it until
				 // the transaction ends. Entry 3 deletes by RepCodigo and RepTipo, and entry 4
				 // inserts into TNUC009Arquivos.
				 def= new CursorDef[] {
					 new CursorDef("P00442", "INSERT INTO [TNUC009]([RepCodigo], [RepTipo], [RepCAESeq], [RepCFENumIni], [RepCFENumFim], [RepCFESerie], [RepTipCFE], [EmpCodigo], [RepEmpRuc], [RepWebCodigo], [RepFchHora], [RepNomeCompleto], [RepEmiRuc], [RepIdLote], [ReqArqBase64], [ReqArqTipo], [RepBucketName], [RepPathNameStorage], [RepFilenameStorage], [RepNomeUnico], [RepArquivo], [RepNome], [RepExtArquivo]) VALUES(@RepCodigo, @RepTipo, @RepCAESeq, @RepCFENumIni, @RepCFENumFim, @RepCFESerie, @RepTipCFE, @EmpCodigo, @RepEmpRuc, @RepWebCodigo, @RepFchHora, @RepNomeCompleto, @RepEmiRuc, @RepIdLote, @ReqArqBase64, @ReqArqTipo, @RepBucketName, @RepPathNameStorage, @RepFilenameStorage, @RepNomeUnico, CONVERT(varbinary(1), ''), '', '')", GxErrorMask.GX_NOMASK,prmP00442)
					,new CursorDef("P00443", "INSERT INTO [TNUC009]([RepCodigo], [RepTipo], [RepCAESeq], [RepCFENumIni], [RepCFENumFim], [RepCFESerie], [RepTipCFE], [EmpCodigo], [RepEmpRuc], [RepWebCodigo], [RepFchHora], [RepNomeCompleto], [RepEmiRuc], [RepIdLote], [ReqArqBase64], [ReqArqTipo], [RepBucketName], [RepPathNameStorage], [RepFilenameStorage], [RepArquivo], [RepNome], [RepExtArquivo], [RepNomeUnico]) VALUES(@RepCodigo, @RepTipo, @RepCAESeq, @RepCFENumIni, @RepCFENumFim, @RepCFESerie, @RepTipCFE, @EmpCodigo, @RepEmpRuc, @RepWebCodigo, @RepFchHora, @RepNomeCompleto, @RepEmiRuc, @RepIdLote, @ReqArqBase64, @ReqArqTipo, @RepBucketName, @RepPathNameStorage, @RepFilenameStorage, CONVERT(varbinary(1), ''), '', '', '')", GxErrorMask.GX_NOMASK,prmP00443)
					,new CursorDef("P00444", "SELECT TOP 1 [RepCodigo], [RepTipo] FROM [TNUC009] WITH (UPDLOCK) WHERE [RepCodigo] = @AV19RepCodigo ORDER BY [RepCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00444,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00445", "DELETE FROM [TNUC009]  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00445)
					,new CursorDef("P00446", "INSERT INTO [TNUC009Arquivos]([RepArqCodigo], [RepCodigo], [RepArqBase64], [RepError], [RepTipo]) VALUES(@RepArqCodigo, @RepCodigo, @RepArqBase64, @RepError, @RepTipo)", GxErrorMask.GX_NOMASK,prmP00446)
				 };
			}
		}

		/// <summary>
		/// Positions 1 and 2 match RepCodigo and RepTipo in cursor 2's SELECT, and each value goes
		/// into element 0 of a typed array. The caller must therefore pass a long[] at buf[0] and a
		/// short[] at buf[1]. Any other cursor number leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

	}

}
