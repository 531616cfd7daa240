/*
 * Supplies the SQL Server statements that read, insert, update and delete TNUC009 rows by the
 * (RepCodigo, RepTipo) key, plus the lookups that check a row's references and look for rows
 * pointing at it. getCursors wraps the lazily built static def array into cursors, and each
 * cursor's array position is the cursor number used afterwards. getResults uses that same number
 * to copy the current row's columns into the caller's buffers, and parameters are bound in the
 * order of each ParDef array. Reordering def, a SELECT list or a ParDef array without changing the
 * matching index, switch case or binding order breaks the pairing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the business component tnuc009_bc (282_GeneXusPrograms/src/tnuc009_bc.cs): the repository table TNUC009
	/// (files kept for the companies, keyed by RepCodigo and RepTipo). The delete checks look for the
	/// rows that point at a file: the white label's login image, header and logo (the three
	/// White Label_X_Repositorio relations, in the order their columns stand in TNUC030), the company's
	/// logos (TNUC007), its certificates (TNUC007Certificados) and the file's parts (TNUC009Arquivos).
	/// </summary>
	public class tnuc009_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built once, on the first getCursors call; after that
		/// cursorDefinitions leaves it as it is.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a new cursor array on each call, but every array wraps the same static
		/// definitions. Index i wraps def[i], so BC000C2 is cursor 0 and BC000C20 is cursor 18. The
		/// four statements that change data (insert, the two updates and the delete, at 6 to 9) get
		/// UpdateCursor, and every query gets ForEachCursor.
		/// </summary>
		public virtual ICursor[] getCursors( )
		{
			// Must run before def is read, since def is null until the first call.
			cursorDefinitions();
			return new Cursor[]{ new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4]), new ForEachCursor(def[5]), new UpdateCursor(def[6]), new UpdateCursor(def[7]), new UpdateCursor(def[8]), new UpdateCursor(def[9]), new ForEachCursor(def[10]), new ForEachCursor(def[11]), new ForEachCursor(def[12]), new ForEachCursor(def[13]), new ForEachCursor(def[14]), new ForEachCursor(def[15]), new ForEachCursor(def[16]), new ForEachCursor(def[17]), new ForEachCursor(def[18]) };
		}
		private void cursorDefinitions( )
		{
			// The null test makes the build happen once; later calls skip it and reuse the same
			// arrays.
			if ( def == null )
			{
				// Each prm array lists one statement's parameters in the order its @ markers are
				// bound. The two key parameters are never nullable, while the other columns carry
				// Nullable=true so they can be sent as NULL.
				Object[] prmBC000C2;
				 prmBC000C2 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC000C3;
				 prmBC000C3 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				// Only the company code, used to check that the referenced company exists in
				// TNUC007.
				Object[] prmBC000C4;
				 prmBC000C4 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// The company RUC as a fixed-length NChar of 12, checked against TNUC007RUT.
				Object[] prmBC000C5;
				 prmBC000C5 = new Object[] {
				new ParDef("@RepEmpRuc",GXType.NChar,12,0){Nullable=true}
				} ;
				Object[] prmBC000C6;
				 prmBC000C6 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC000C7;
				 prmBC000C7 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				// Insert parameters follow the INSERT column list exactly, so RepArquivo is fourth
				// here even though the SELECTs read it last.
				Object[] prmBC000C8;
				 prmBC000C8 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0) ,
				new ParDef("@RepFchHora",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@RepArquivo",GXType.Blob,1024,0){Nullable=true} ,
				new ParDef("@RepNomeCompleto",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@RepCAESeq",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@RepCFENumIni",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@RepCFENumFim",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@RepCFESerie",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@RepTipCFE",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@RepWebCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@RepEmiRuc",GXType.NChar,12,0){Nullable=true} ,
				new ParDef("@RepIdLote",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ReqArqBase64",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@ReqArqTipo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@RepBucketName",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@RepPathNameStorage",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@RepFilenameStorage",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@RepExtArquivo",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@RepNome",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@RepEmpRuc",GXType.NChar,12,0){Nullable=true}
				} ;
				// The update leaves out RepArquivo and puts the key pair last, because in BC000C9
				// the SET list comes before the WHERE clause.
				Object[] prmBC000C9;
				 prmBC000C9 = new Object[] {
				new ParDef("@RepFchHora",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@RepNomeCompleto",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@RepCAESeq",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@RepCFENumIni",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@RepCFENumFim",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@RepCFESerie",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@RepTipCFE",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@RepWebCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@RepEmiRuc",GXType.NChar,12,0){Nullable=true} ,
				new ParDef("@RepIdLote",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@ReqArqBase64",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@ReqArqTipo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@RepBucketName",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@RepPathNameStorage",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@RepFilenameStorage",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@RepExtArquivo",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@RepNome",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@RepEmpRuc",GXType.NChar,12,0){Nullable=true} ,
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				// The file content is written by its own statement, BC000C10, so it can be updated
				// apart from the other columns.
				Object[] prmBC000C10;
				 prmBC000C10 = new Object[] {
				new ParDef("@RepArquivo",GXType.Blob,1024,0){Nullable=true} ,
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				// BC000C11 to BC000C20 all take only the key pair; BC000C12 to BC000C19 compare it
				// with foreign-key columns of other tables.
				Object[] prmBC000C11;
				 prmBC000C11 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC000C12;
				 prmBC000C12 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC000C13;
				 prmBC000C13 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC000C14;
				 prmBC000C14 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC000C15;
				 prmBC000C15 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC000C16;
				 prmBC000C16 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC000C17;
				 prmBC000C17 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC000C18;
				 prmBC000C18 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC000C19;
				 prmBC000C19 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				Object[] prmBC000C20;
				 prmBC000C20 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0) ,
				new ParDef("@RepTipo",GXType.Int16,4,0)
				} ;
				// UPDLOCK on BC000C2 holds an update lock on the row until the transaction ends,
				// so another session can't change it between this read and a later write. Every
				// other query reads WITH (NOLOCK) and may see uncommitted data. BC000C6 and
				// BC000C20 have identical SQL text.
				def= new CursorDef[] {
					new CursorDef("BC000C2", "SELECT [RepCodigo], [RepTipo], [RepFchHora], [RepNomeCompleto], [RepCAESeq], [RepCFENumIni], [RepCFENumFim], [RepCFESerie], [RepTipCFE], [RepWebCodigo], [RepEmiRuc], [RepIdLote], [ReqArqBase64], [ReqArqTipo], [RepBucketName], [RepPathNameStorage], [RepFilenameStorage], [RepExtArquivo], [RepNome], [EmpCodigo], [RepEmpRuc], [RepArquivo] FROM [TNUC009] WITH (UPDLOCK) WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000C3", "SELECT [RepCodigo], [RepTipo], [RepFchHora], [RepNomeCompleto], [RepCAESeq], [RepCFENumIni], [RepCFENumFim], [RepCFESerie], [RepTipCFE], [RepWebCodigo], [RepEmiRuc], [RepIdLote], [ReqArqBase64], [ReqArqTipo], [RepBucketName], [RepPathNameStorage], [RepFilenameStorage], [RepExtArquivo], [RepNome], [EmpCodigo], [RepEmpRuc], [RepArquivo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C3,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000C4", "SELECT [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C4,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000C5", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @RepEmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C5,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000C6", "SELECT TM1.[RepCodigo], TM1.[RepTipo], TM1.[RepFchHora], TM1.[RepNomeCompleto], TM1.[RepCAESeq], TM1.[RepCFENumIni], TM1.[RepCFENumFim], TM1.[RepCFESerie], TM1.[RepTipCFE], TM1.[RepWebCodigo], TM1.[RepEmiRuc], TM1.[RepIdLote], TM1.[ReqArqBase64], TM1.[ReqArqTipo], TM1.[RepBucketName], TM1.[RepPathNameStorage], TM1.[RepFilenameStorage], TM1.[RepExtArquivo], TM1.[RepNome], TM1.[EmpCodigo], TM1.[RepEmpRuc], TM1.[RepArquivo] FROM [TNUC009] TM1 WITH (NOLOCK) WHERE TM1.[RepCodigo] = @RepCodigo AND TM1.[RepTipo] = @RepTipo ORDER BY TM1.[RepCodigo], TM1.[RepTipo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C6,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000C7", "SELECT [RepCodigo], [RepTipo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C7,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000C8", "INSERT INTO [TNUC009]([RepCodigo], [RepTipo], [RepFchHora], [RepArquivo], [RepNomeCompleto], [RepCAESeq], [RepCFENumIni], [RepCFENumFim], [RepCFESerie], [RepTipCFE], [RepWebCodigo], [RepEmiRuc], [RepIdLote], [ReqArqBase64], [ReqArqTipo], [RepBucketName], [RepPathNameStorage], [RepFilenameStorage], [RepExtArquivo], [RepNome], [EmpCodigo], [RepEmpRuc]) VALUES(@RepCodigo, @RepTipo, @RepFchHora, @RepArquivo, @RepNomeCompleto, @RepCAESeq, @RepCFENumIni, @RepCFENumFim, @RepCFESerie, @RepTipCFE, @RepWebCodigo, @RepEmiRuc, @RepIdLote, @ReqArqBase64, @ReqArqTipo, @RepBucketName, @RepPathNameStorage, @RepFilenameStorage, @RepExtArquivo, @RepNome, @EmpCodigo, @RepEmpRuc)", GxErrorMask.GX_NOMASK,prmBC000C8)
					,new CursorDef("BC000C9", "UPDATE [TNUC009] SET [RepFchHora]=@RepFchHora, [RepNomeCompleto]=@RepNomeCompleto, [RepCAESeq]=@RepCAESeq, [RepCFENumIni]=@RepCFENumIni, [RepCFENumFim]=@RepCFENumFim, [RepCFESerie]=@RepCFESerie, [RepTipCFE]=@RepTipCFE, [RepWebCodigo]=@RepWebCodigo, [RepEmiRuc]=@RepEmiRuc, [RepIdLote]=@RepIdLote, [ReqArqBase64]=@ReqArqBase64, [ReqArqTipo]=@ReqArqTipo, [RepBucketName]=@RepBucketName, [RepPathNameStorage]=@RepPathNameStorage, [RepFilenameStorage]=@RepFilenameStorage, [RepExtArquivo]=@RepExtArquivo, [RepNome]=@RepNome, [EmpCodigo]=@EmpCodigo, [RepEmpRuc]=@RepEmpRuc  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK,prmBC000C9)
					,new CursorDef("BC000C10", "UPDATE [TNUC009] SET [RepArquivo]=@RepArquivo  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK,prmBC000C10)
					,new CursorDef("BC000C11", "DELETE FROM [TNUC009]  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK,prmBC000C11)
					,new CursorDef("BC000C12", "SELECT TOP 1 [WLbCodigo] FROM [TNUC030] WITH (NOLOCK) WHERE [WlbImgLoginRepCodigo] = @RepCodigo AND [WlbImgLoginRepTipo] = @RepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C12,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000C13", "SELECT TOP 1 [WLbCodigo] FROM [TNUC030] WITH (NOLOCK) WHERE [WLbCabRepCodigo] = @RepCodigo AND [WLbCabRepTipo] = @RepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C13,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000C14", "SELECT TOP 1 [WLbCodigo] FROM [TNUC030] WITH (NOLOCK) WHERE [WLbLogoRepCodigo] = @RepCodigo AND [WLbLogoRepTipo] = @RepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C14,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000C15", "SELECT TOP 1 [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRepImpLogo] = @RepCodigo AND [EmpRepImpLogoTipo] = @RepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C15,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000C16", "SELECT TOP 1 [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpWebLogo] = @RepCodigo AND [EmpWebLogoTipo] = @RepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C16,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000C17", "SELECT TOP 1 [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpLogo] = @RepCodigo AND [EmpLogoTipo] = @RepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C17,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000C18", "SELECT TOP 1 [EmpRuc], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [CerRepCodigo] = @RepCodigo AND [CerRepTipo] = @RepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C18,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000C19", "SELECT TOP 1 [RepArqCodigo] FROM [TNUC009Arquivos] WITH (NOLOCK) WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C19,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000C20", "SELECT TM1.[RepCodigo], TM1.[RepTipo], TM1.[RepFchHora], TM1.[RepNomeCompleto], TM1.[RepCAESeq], TM1.[RepCFENumIni], TM1.[RepCFENumFim], TM1.[RepCFESerie], TM1.[RepTipCFE], TM1.[RepWebCodigo], TM1.[RepEmiRuc], TM1.[RepIdLote], TM1.[ReqArqBase64], TM1.[ReqArqTipo], TM1.[RepBucketName], TM1.[RepPathNameStorage], TM1.[RepFilenameStorage], TM1.[RepExtArquivo], TM1.[RepNome], TM1.[EmpCodigo], TM1.[RepEmpRuc], TM1.[RepArquivo] FROM [TNUC009] TM1 WITH (NOLOCK) WHERE TM1.[RepCodigo] = @RepCodigo AND TM1.[RepTipo] = @RepTipo ORDER BY TM1.[RepCodigo], TM1.[RepTipo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000C20,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}
		/// <summary>
		/// Explicit interface member that forwards the cursor number, statement and buffer
		/// unchanged to the inherited setParameters; this class adds no binding logic of its own.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
		{
			setParameters( cursor, stmt, buf );
		}
		/// <summary>
		/// Copies the current row of a query cursor into buf, where each slot is a one-element
		/// array of the matching type supplied by the caller. The cursor number picks the column
		/// layout. Column ordinals are 1-based and follow the SELECT list, so they must stay in
		/// step with the SQL in def. Cursors 6 to 9 run no query and have no case, so nothing is
		/// written for them.
		/// </summary>
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// Full-row reads: BC000C2, BC000C3, BC000C6 and BC000C20 share one 22-column
				// SELECT list. RepCodigo and RepTipo take buf[0] and buf[1]. Every later column k
				// is nullable, so its value goes to buf[2k-4] and its wasNull flag to buf[2k-3].
				// For example, RepFchHora (k=3) goes to buf[2] and buf[3], and RepArquivo (k=22)
				// goes to buf[40] and buf[41], so the caller needs 42 slots.
				case 0 :
				case 1 :
				case 4 :
				case 18 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((int[]) buf[6])[0] = rslt.getInt(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((int[]) buf[8])[0] = rslt.getInt(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((int[]) buf[10])[0] = rslt.getInt(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getVarchar(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((short[]) buf[14])[0] = rslt.getShort(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((long[]) buf[16])[0] = rslt.getLong(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getString(11, 12);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((long[]) buf[20])[0] = rslt.getLong(12);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getVarchar(13);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((short[]) buf[24])[0] = rslt.getShort(14);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((string[]) buf[26])[0] = rslt.getVarchar(15);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((string[]) buf[28])[0] = rslt.getVarchar(16);
					((bool[]) buf[29])[0] = rslt.wasNull(16);
					((string[]) buf[30])[0] = rslt.getVarchar(17);
					((bool[]) buf[31])[0] = rslt.wasNull(17);
					((string[]) buf[32])[0] = rslt.getVarchar(18);
					((bool[]) buf[33])[0] = rslt.wasNull(18);
					((string[]) buf[34])[0] = rslt.getVarchar(19);
					((bool[]) buf[35])[0] = rslt.wasNull(19);
					((long[]) buf[36])[0] = rslt.getLong(20);
					((bool[]) buf[37])[0] = rslt.wasNull(20);
					((string[]) buf[38])[0] = rslt.getString(21, 12);
					((bool[]) buf[39])[0] = rslt.wasNull(21);
					((string[]) buf[40])[0] = rslt.getBLOBFile(22);
					((bool[]) buf[41])[0] = rslt.wasNull(22);
					// The fixed-length RUC columns 11 and 21 are read with getString and a width
					// of 12, matching their NChar(12) parameters. The file column comes back as a
					// string from getBLOBFile.
					return;
				// Single-value reads into buf[0]: cursor 2 returns EmpCodigo when the referenced
				// company exists. Cursors 10 to 15 and 17 return the first referencing row's key
				// from the TNUC030, TNUC007 or TNUC009Arquivos lookups, each a TOP 1 query that
				// yields at most one row.
				case 2 :
				case 10 :
				case 11 :
				case 12 :
				case 13 :
				case 14 :
				case 15 :
				case 17 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// Cursor 3 confirms RepEmpRuc in TNUC007RUT and reads it back as a 12-character
				// string.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					return;
				// Cursor 5 is the key-only existence check BC000C7, so it fills just the two key
				// slots.
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				// Cursor 16 reads the certificate key from TNUC007Certificados: EmpRuc as variable
				// text into buf[0] and CerSequencial into buf[1].
				case 16 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

	}

}
