/*
 * Supplies the SQL Server statements, parameter lists and row unpacking used to read, insert,
 * update and delete TNUC008 rows and to look up the TNUC011 rows they reference. getCursors builds
 * the shared def table on first use and wraps each entry in a cursor, so a caller's cursor number
 * is simply an index into def. Values are bound through setParameters, and for cursors that return
 * rows getResults copies each row into the single-element arrays of buf, in the slot order it
 * fixes for that cursor number. The statements that change data, numbers 10 to 12, return no rows
 * and have no case in getResults.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the business component tnuc008_bc (407_GeneXusPrograms/src/tnuc008_bc.cs): the
	/// schemas table TNUC008, keyed by EsqCodigo. Its web services (EsqWsvCodigo, the DGI query one, and
	/// the signing, administration and keys ones) are rows of TNUC011; a schema in use by a company
	/// (TNUC007RUT.EmpEsqCodigo), a field (TNUC014) or a rule (TNUC008Regras) can't be deleted.
	/// </summary>
	public class tnuc008_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Filled once by cursorDefinitions and, being static, shared by every instance; its entry
		/// order is the cursor numbering that getCursors and getResults both depend on.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Every call returns new cursor objects over the same shared definitions. Position i
		/// always wraps def[i], so inserting or removing a definition shifts every later cursor
		/// number and the matching cases in getResults.
		/// </summary>
		public virtual ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Numbers 10, 11 and 12 are the insert, update and delete and are wrapped in
			// UpdateCursor; every other entry is a query wrapped in ForEachCursor.
			return new Cursor[]{ 
				new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4])
				,new ForEachCursor(def[5]), new ForEachCursor(def[6]), new ForEachCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9])
				,new UpdateCursor(def[10]), new UpdateCursor(def[11]), new UpdateCursor(def[12]), new ForEachCursor(def[13]), new ForEachCursor(def[14])
				,new ForEachCursor(def[15]), new ForEachCursor(def[16]), new ForEachCursor(def[17]), new ForEachCursor(def[18]), new ForEachCursor(def[19])
				,new ForEachCursor(def[20]), new ForEachCursor(def[21])
			};
		}
		/// <summary>
		/// Builds the parameter lists and statements only while def is still null, so calls after
		/// the first leave the existing definitions untouched.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Cursor 0 (BC000B2) reads the whole TNUC008 row with UPDLOCK, so SQL Server holds
				// an update lock on it until the transaction ends and no other transaction can
				// take one on that row in between.
				Object[] prmBC000B2;
				 prmBC000B2 = new Object[] {
				new ParDef("@EsqCodigo",GXType.Int64,10,0)
				} ;
				// Cursor 1 (BC000B3) returns the same 21 columns with NOLOCK, so it neither waits
				// for nor takes shared locks; getResults unpacks cursors 0 and 1 identically.
				Object[] prmBC000B3;
				 prmBC000B3 = new Object[] {
				new ParDef("@EsqCodigo",GXType.Int64,10,0)
				} ;
				// Cursors 2 to 6 fetch the description, and for the main and DGI query services
				// also WsvDireccion, of the TNUC011 row behind each reference; an empty result
				// means that code has no TNUC011 row.
				Object[] prmBC000B4;
				 prmBC000B4 = new Object[] {
				new ParDef("@EsqWsvCodigo",GXType.Int64,10,0)
				} ;
				// Nullable=true lets the optional service references be bound as database null;
				// the EsqWsvCodigo parameters are not marked so, in line with the INNER JOIN on
				// that column in the joined reads.
				Object[] prmBC000B5;
				 prmBC000B5 = new Object[] {
				new ParDef("@WsvAssAdmin",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000B6;
				 prmBC000B6 = new Object[] {
				new ParDef("@WsvAssGestao",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000B7;
				 prmBC000B7 = new Object[] {
				new ParDef("@WsvAssFirma",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000B8;
				 prmBC000B8 = new Object[] {
				new ParDef("@EsqDgiCnsWsvCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Cursor 7 (BC000B9) selects only WsvCodigo itself, so for the CnR reference all
				// it tells is whether the TNUC011 row exists.
				Object[] prmBC000B9;
				 prmBC000B9 = new Object[] {
				new ParDef("@EsqDgiCnRWsvCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Cursor 8 (BC000B10) reads one schema with its service details joined in. The
				// INNER JOIN on EsqWsvCodigo drops the row entirely when that service is missing,
				// while the four LEFT JOINs just leave their columns null; EsqDgiCnRWsvCodigo
				// comes back as a bare code with no join.
				Object[] prmBC000B10;
				 prmBC000B10 = new Object[] {
				new ParDef("@EsqCodigo",GXType.Int64,10,0)
				} ;
				// Cursor 9 (BC000B11) returns only the key, as a light test of whether the schema
				// exists; OPTION (FAST 1) asks SQL Server to plan for returning the first row
				// quickly.
				Object[] prmBC000B11;
				 prmBC000B11 = new Object[] {
				new ParDef("@EsqCodigo",GXType.Int64,10,0)
				} ;
				// Parameters follow the INSERT column list one for one with the key first; a new
				// column needs an entry here at the same position as in the statement.
				Object[] prmBC000B12;
				 prmBC000B12 = new Object[] {
				new ParDef("@EsqCodigo",GXType.Int64,10,0) ,
				new ParDef("@EsqVerCFE",GXType.Decimal,17,6) ,
				new ParDef("@EsqAtivoInativo",GXType.NVarChar,100,0) ,
				new ParDef("@EsqDescricao",GXType.NVarChar,100,0) ,
				new ParDef("@EsqAmbiente",GXType.Int16,4,0) ,
				new ParDef("@EsqVerSobre",GXType.Decimal,17,6) ,
				new ParDef("@EsqVerConsulta",GXType.Decimal,17,6) ,
				new ParDef("@EsqVerReporte",GXType.Decimal,17,6) ,
				new ParDef("@EsqVerAnulacao",GXType.Decimal,17,6) ,
				new ParDef("@EsqArquivoSobre",GXType.NVarChar,100,0) ,
				new ParDef("@EsqArquivoReporte",GXType.NVarChar,100,0) ,
				new ParDef("@EsqArquivoCFE",GXType.NVarChar,100,0) ,
				new ParDef("@EsqArquivoCAE",GXType.NVarChar,100,0) ,
				new ParDef("@EsqArquivoAnulacao",GXType.NVarChar,100,0) ,
				new ParDef("@EsqArquivoAceitacao",GXType.NVarChar,100,0) ,
				new ParDef("@EsqWsvCodigo",GXType.Int64,10,0) ,
				new ParDef("@WsvAssAdmin",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@WsvAssGestao",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@WsvAssFirma",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EsqDgiCnsWsvCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EsqDgiCnRWsvCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Same values as the insert, but the key moves to the end because it appears only
				// in the WHERE clause after the SET list; keep this order in step with the UPDATE
				// text when adding a column.
				Object[] prmBC000B13;
				 prmBC000B13 = new Object[] {
				new ParDef("@EsqVerCFE",GXType.Decimal,17,6) ,
				new ParDef("@EsqAtivoInativo",GXType.NVarChar,100,0) ,
				new ParDef("@EsqDescricao",GXType.NVarChar,100,0) ,
				new ParDef("@EsqAmbiente",GXType.Int16,4,0) ,
				new ParDef("@EsqVerSobre",GXType.Decimal,17,6) ,
				new ParDef("@EsqVerConsulta",GXType.Decimal,17,6) ,
				new ParDef("@EsqVerReporte",GXType.Decimal,17,6) ,
				new ParDef("@EsqVerAnulacao",GXType.Decimal,17,6) ,
				new ParDef("@EsqArquivoSobre",GXType.NVarChar,100,0) ,
				new ParDef("@EsqArquivoReporte",GXType.NVarChar,100,0) ,
				new ParDef("@EsqArquivoCFE",GXType.NVarChar,100,0) ,
				new ParDef("@EsqArquivoCAE",GXType.NVarChar,100,0) ,
				new ParDef("@EsqArquivoAnulacao",GXType.NVarChar,100,0) ,
				new ParDef("@EsqArquivoAceitacao",GXType.NVarChar,100,0) ,
				new ParDef("@EsqWsvCodigo",GXType.Int64,10,0) ,
				new ParDef("@WsvAssAdmin",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@WsvAssGestao",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@WsvAssFirma",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EsqDgiCnsWsvCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EsqDgiCnRWsvCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EsqCodigo",GXType.Int64,10,0)
				} ;
				// Cursor 12 (BC000B14) deletes by key alone and checks no references itself;
				// cursors 18 to 20 are the separate queries that look for rows still pointing at
				// the schema.
				Object[] prmBC000B14;
				 prmBC000B14 = new Object[] {
				new ParDef("@EsqCodigo",GXType.Int64,10,0)
				} ;
				// Cursors 13 to 17 repeat the SQL of cursors 2, 6, 3, 4 and 5 under their own
				// numbers and parameter lists, and getResults unpacks each such pair the same way.
				Object[] prmBC000B15;
				 prmBC000B15 = new Object[] {
				new ParDef("@EsqWsvCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000B16;
				 prmBC000B16 = new Object[] {
				new ParDef("@EsqDgiCnsWsvCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000B17;
				 prmBC000B17 = new Object[] {
				new ParDef("@WsvAssAdmin",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000B18;
				 prmBC000B18 = new Object[] {
				new ParDef("@WsvAssGestao",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000B19;
				 prmBC000B19 = new Object[] {
				new ParDef("@WsvAssFirma",GXType.Int64,10,0){Nullable=true}
				} ;
				// Cursor 18 (BC000B20) asks for at most one TNUC007RUT row whose EmpEsqCodigo
				// equals the key; any row at all shows a company uses the schema, and only EmpRuc
				// is returned.
				Object[] prmBC000B20;
				 prmBC000B20 = new Object[] {
				new ParDef("@EsqCodigo",GXType.Int64,10,0)
				} ;
				// Cursors 19 and 20 make the same TOP 1 test against TNUC014 and TNUC008Regras,
				// each returning the two key columns of the first match.
				Object[] prmBC000B21;
				 prmBC000B21 = new Object[] {
				new ParDef("@EsqCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000B22;
				 prmBC000B22 = new Object[] {
				new ParDef("@EsqCodigo",GXType.Int64,10,0)
				} ;
				// Cursor 21 (BC000B23) has the same SQL as cursor 8 and differs only in its
				// constructor arguments, 100 instead of 1 and false instead of true in the last
				// flag.
				Object[] prmBC000B23;
				 prmBC000B23 = new Object[] {
				new ParDef("@EsqCodigo",GXType.Int64,10,0)
				} ;
				// The position of each entry is its cursor number: def[k] here is cursor k in
				// getCursors and case k in getResults, so entries must not be reordered
				// independently.
				def= new CursorDef[] {
					new CursorDef("BC000B2", "SELECT [EsqCodigo], [EsqVerCFE], [EsqAtivoInativo], [EsqDescricao], [EsqAmbiente], [EsqVerSobre], [EsqVerConsulta], [EsqVerReporte], [EsqVerAnulacao], [EsqArquivoSobre], [EsqArquivoReporte], [EsqArquivoCFE], [EsqArquivoCAE], [EsqArquivoAnulacao], [EsqArquivoAceitacao], [EsqWsvCodigo], [WsvAssAdmin], [WsvAssGestao], [WsvAssFirma], [EsqDgiCnsWsvCodigo], [EsqDgiCnRWsvCodigo] FROM [TNUC008] WITH (UPDLOCK) WHERE [EsqCodigo] = @EsqCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000B3", "SELECT [EsqCodigo], [EsqVerCFE], [EsqAtivoInativo], [EsqDescricao], [EsqAmbiente], [EsqVerSobre], [EsqVerConsulta], [EsqVerReporte], [EsqVerAnulacao], [EsqArquivoSobre], [EsqArquivoReporte], [EsqArquivoCFE], [EsqArquivoCAE], [EsqArquivoAnulacao], [EsqArquivoAceitacao], [EsqWsvCodigo], [WsvAssAdmin], [WsvAssGestao], [WsvAssFirma], [EsqDgiCnsWsvCodigo], [EsqDgiCnRWsvCodigo] FROM [TNUC008] WITH (NOLOCK) WHERE [EsqCodigo] = @EsqCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B3,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B4", "SELECT [WsvDescricao] AS EsqWsvDescricao, [WsvDireccion] AS EsqWsvDireccion FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B4,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B5", "SELECT [WsvDescricao] AS WsvAssAdminDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssAdmin ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B5,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B6", "SELECT [WsvDescricao] AS WsvAssGestaoDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssGestao ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B6,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B7", "SELECT [WsvDescricao] AS WsvAssFirmaDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssFirma ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B7,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B8", "SELECT [WsvDescricao] AS EsqDgiCnsWsvDescricao, [WsvDireccion] AS EsqDgiCnsWsvDireccion FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqDgiCnsWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B8,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B9", "SELECT [WsvCodigo] AS EsqDgiCnRWsvCodigo FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqDgiCnRWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B9,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B10", "SELECT TM1.[EsqCodigo], TM1.[EsqVerCFE], TM1.[EsqAtivoInativo], TM1.[EsqDescricao], TM1.[EsqAmbiente], TM1.[EsqVerSobre], TM1.[EsqVerConsulta], TM1.[EsqVerReporte], TM1.[EsqVerAnulacao], TM1.[EsqArquivoSobre], TM1.[EsqArquivoReporte], TM1.[EsqArquivoCFE], TM1.[EsqArquivoCAE], TM1.[EsqArquivoAnulacao], TM1.[EsqArquivoAceitacao], T2.[WsvDescricao] AS EsqWsvDescricao, T2.[WsvDireccion] AS EsqWsvDireccion, T3.[WsvDescricao] AS EsqDgiCnsWsvDescricao, T3.[WsvDireccion] AS EsqDgiCnsWsvDireccion, T4.[WsvDescricao] AS WsvAssAdminDescricao, T5.[WsvDescricao] AS WsvAssGestaoDescricao, T6.[WsvDescricao] AS WsvAssFirmaDescricao, TM1.[EsqWsvCodigo], TM1.[WsvAssAdmin], TM1.[WsvAssGestao], TM1.[WsvAssFirma], TM1.[EsqDgiCnsWsvCodigo], TM1.[EsqDgiCnRWsvCodigo] FROM ((((([TNUC008] TM1 WITH (NOLOCK) INNER JOIN [TNUC011] T2 WITH (NOLOCK) ON T2.[WsvCodigo] = TM1.[EsqWsvCodigo]) LEFT JOIN [TNUC011] T3 WITH (NOLOCK) ON T3.[WsvCodigo] = TM1.[EsqDgiCnsWsvCodigo]) LEFT JOIN [TNUC011] T4 WITH (NOLOCK) ON T4.[WsvCodigo] = TM1.[WsvAssAdmin]) LEFT JOIN [TNUC011] T5 WITH (NOLOCK) ON T5.[WsvCodigo] = TM1.[WsvAssGestao]) LEFT JOIN [TNUC011] T6 WITH (NOLOCK) ON T6.[WsvCodigo] = TM1.[WsvAssFirma]) WHERE TM1.[EsqCodigo] = @EsqCodigo ORDER BY TM1.[EsqCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B10,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B11", "SELECT [EsqCodigo] FROM [TNUC008] WITH (NOLOCK) WHERE [EsqCodigo] = @EsqCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B11,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B12", "INSERT INTO [TNUC008]([EsqCodigo], [EsqVerCFE], [EsqAtivoInativo], [EsqDescricao], [EsqAmbiente], [EsqVerSobre], [EsqVerConsulta], [EsqVerReporte], [EsqVerAnulacao], [EsqArquivoSobre], [EsqArquivoReporte], [EsqArquivoCFE], [EsqArquivoCAE], [EsqArquivoAnulacao], [EsqArquivoAceitacao], [EsqWsvCodigo], [WsvAssAdmin], [WsvAssGestao], [WsvAssFirma], [EsqDgiCnsWsvCodigo], [EsqDgiCnRWsvCodigo]) VALUES(@EsqCodigo, @EsqVerCFE, @EsqAtivoInativo, @EsqDescricao, @EsqAmbiente, @EsqVerSobre, @EsqVerConsulta, @EsqVerReporte, @EsqVerAnulacao, @EsqArquivoSobre, @EsqArquivoReporte, @EsqArquivoCFE, @EsqArquivoCAE, @EsqArquivoAnulacao, @EsqArquivoAceitacao, @EsqWsvCodigo, @WsvAssAdmin, @WsvAssGestao, @WsvAssFirma, @EsqDgiCnsWsvCodigo, @EsqDgiCnRWsvCodigo)", GxErrorMask.GX_NOMASK,prmBC000B12)
					,new CursorDef("BC000B13", "UPDATE [TNUC008] SET [EsqVerCFE]=@EsqVerCFE, [EsqAtivoInativo]=@EsqAtivoInativo, [EsqDescricao]=@EsqDescricao, [EsqAmbiente]=@EsqAmbiente, [EsqVerSobre]=@EsqVerSobre, [EsqVerConsulta]=@EsqVerConsulta, [EsqVerReporte]=@EsqVerReporte, [EsqVerAnulacao]=@EsqVerAnulacao, [EsqArquivoSobre]=@EsqArquivoSobre, [EsqArquivoReporte]=@EsqArquivoReporte, [EsqArquivoCFE]=@EsqArquivoCFE, [EsqArquivoCAE]=@EsqArquivoCAE, [EsqArquivoAnulacao]=@EsqArquivoAnulacao, [EsqArquivoAceitacao]=@EsqArquivoAceitacao, [EsqWsvCodigo]=@EsqWsvCodigo, [WsvAssAdmin]=@WsvAssAdmin, [WsvAssGestao]=@WsvAssGestao, [WsvAssFirma]=@WsvAssFirma, [EsqDgiCnsWsvCodigo]=@EsqDgiCnsWsvCodigo, [EsqDgiCnRWsvCodigo]=@EsqDgiCnRWsvCodigo  WHERE [EsqCodigo] = @EsqCodigo", GxErrorMask.GX_NOMASK,prmBC000B13)
					,new CursorDef("BC000B14", "DELETE FROM [TNUC008]  WHERE [EsqCodigo] = @EsqCodigo", GxErrorMask.GX_NOMASK,prmBC000B14)
					,new CursorDef("BC000B15", "SELECT [WsvDescricao] AS EsqWsvDescricao, [WsvDireccion] AS EsqWsvDireccion FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B15,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B16", "SELECT [WsvDescricao] AS EsqDgiCnsWsvDescricao, [WsvDireccion] AS EsqDgiCnsWsvDireccion FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqDgiCnsWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B16,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B17", "SELECT [WsvDescricao] AS WsvAssAdminDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssAdmin ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B17,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B18", "SELECT [WsvDescricao] AS WsvAssGestaoDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssGestao ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B18,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B19", "SELECT [WsvDescricao] AS WsvAssFirmaDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssFirma ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B19,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B20", "SELECT TOP 1 [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpEsqCodigo] = @EsqCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B20,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B21", "SELECT TOP 1 [EsqCodigo], [CamCodigo] FROM [TNUC014] WITH (NOLOCK) WHERE [EsqCodigo] = @EsqCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B21,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B22", "SELECT TOP 1 [EsqCodigo], [EsqRegCodigo] FROM [TNUC008Regras] WITH (NOLOCK) WHERE [EsqCodigo] = @EsqCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B22,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000B23", "SELECT TM1.[EsqCodigo], TM1.[EsqVerCFE], TM1.[EsqAtivoInativo], TM1.[EsqDescricao], TM1.[EsqAmbiente], TM1.[EsqVerSobre], TM1.[EsqVerConsulta], TM1.[EsqVerReporte], TM1.[EsqVerAnulacao], TM1.[EsqArquivoSobre], TM1.[EsqArquivoReporte], TM1.[EsqArquivoCFE], TM1.[EsqArquivoCAE], TM1.[EsqArquivoAnulacao], TM1.[EsqArquivoAceitacao], T2.[WsvDescricao] AS EsqWsvDescricao, T2.[WsvDireccion] AS EsqWsvDireccion, T3.[WsvDescricao] AS EsqDgiCnsWsvDescricao, T3.[WsvDireccion] AS EsqDgiCnsWsvDireccion, T4.[WsvDescricao] AS WsvAssAdminDescricao, T5.[WsvDescricao] AS WsvAssGestaoDescricao, T6.[WsvDescricao] AS WsvAssFirmaDescricao, TM1.[EsqWsvCodigo], TM1.[WsvAssAdmin], TM1.[WsvAssGestao], TM1.[WsvAssFirma], TM1.[EsqDgiCnsWsvCodigo], TM1.[EsqDgiCnRWsvCodigo] FROM ((((([TNUC008] TM1 WITH (NOLOCK) INNER JOIN [TNUC011] T2 WITH (NOLOCK) ON T2.[WsvCodigo] = TM1.[EsqWsvCodigo]) LEFT JOIN [TNUC011] T3 WITH (NOLOCK) ON T3.[WsvCodigo] = TM1.[EsqDgiCnsWsvCodigo]) LEFT JOIN [TNUC011] T4 WITH (NOLOCK) ON T4.[WsvCodigo] = TM1.[WsvAssAdmin]) LEFT JOIN [TNUC011] T5 WITH (NOLOCK) ON T5.[WsvCodigo] = TM1.[WsvAssGestao]) LEFT JOIN [TNUC011] T6 WITH (NOLOCK) ON T6.[WsvCodigo] = TM1.[WsvAssFirma]) WHERE TM1.[EsqCodigo] = @EsqCodigo ORDER BY TM1.[EsqCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000B23,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}
		/// <summary>
		/// The explicit interface member only forwards to the setParameters inherited from the base
		/// class, passing the cursor number, statement and buffer through unchanged.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
		{
			setParameters( cursor, stmt, buf );
		}
		/// <summary>
		/// Copies the current row of the given cursor into buf, each value into element 0 of its
		/// own typed array, with a bool slot after every column that can be null holding
		/// rslt.wasNull for it. Column numbers are 1-based and slots 0-based, so the mapping shifts
		/// by one per flag; an array of the wrong type makes the cast throw.
		/// </summary>
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 16 land in buf[0] to buf[15]; the five optional codes in columns 17
				// to 21 each take a value and a flag, so column n goes to buf[2n-18] with its flag
				// at buf[2n-17]. Example: WsvAssFirma is column 19, so its value is buf[20] and
				// its null flag buf[21].
				case 0 :
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((decimal[]) buf[7])[0] = rslt.getDecimal(8);
					((decimal[]) buf[8])[0] = rslt.getDecimal(9);
					((string[]) buf[9])[0] = rslt.getVarchar(10);
					((string[]) buf[10])[0] = rslt.getVarchar(11);
					((string[]) buf[11])[0] = rslt.getVarchar(12);
					((string[]) buf[12])[0] = rslt.getVarchar(13);
					((string[]) buf[13])[0] = rslt.getVarchar(14);
					((string[]) buf[14])[0] = rslt.getVarchar(15);
					((long[]) buf[15])[0] = rslt.getLong(16);
					((long[]) buf[16])[0] = rslt.getLong(17);
					((bool[]) buf[17])[0] = rslt.wasNull(17);
					((long[]) buf[18])[0] = rslt.getLong(18);
					((bool[]) buf[19])[0] = rslt.wasNull(18);
					((long[]) buf[20])[0] = rslt.getLong(19);
					((bool[]) buf[21])[0] = rslt.wasNull(19);
					((long[]) buf[22])[0] = rslt.getLong(20);
					((bool[]) buf[23])[0] = rslt.wasNull(20);
					((long[]) buf[24])[0] = rslt.getLong(21);
					((bool[]) buf[25])[0] = rslt.wasNull(21);
					return;
				// Lookups returning description and address: both may be null, so buf holds value,
				// flag, value, flag in slots 0 to 3.
				case 2 :
				case 6 :
				case 13 :
				case 14 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					return;
				// Lookups returning only the description: the value goes to buf[0] and its null
				// flag to buf[1].
				case 3 :
				case 4 :
				case 5 :
				case 15 :
				case 16 :
				case 17 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
				// Cursor 7 returns the looked-up service code and cursor 9 the schema key; both
				// are matched by equality in the WHERE clause, so a returned value is never null
				// and no flag is read.
				case 7 :
				case 9 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// Columns 1 to 15 go to buf[0] to buf[14]; columns 16 to 22 come from TNUC011 and
				// may be null, so column n lands in buf[2n-17] with its flag at buf[2n-16]; column
				// 23, EsqWsvCodigo, is buf[29] without a flag; columns 24 to 28 use buf[2n-18] and
				// buf[2n-17]. Example: column 28, EsqDgiCnRWsvCodigo, ends in buf[38] and buf[39],
				// the last of 40 slots.
				case 8 :
				case 21 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((decimal[]) buf[7])[0] = rslt.getDecimal(8);
					((decimal[]) buf[8])[0] = rslt.getDecimal(9);
					((string[]) buf[9])[0] = rslt.getVarchar(10);
					((string[]) buf[10])[0] = rslt.getVarchar(11);
					((string[]) buf[11])[0] = rslt.getVarchar(12);
					((string[]) buf[12])[0] = rslt.getVarchar(13);
					((string[]) buf[13])[0] = rslt.getVarchar(14);
					((string[]) buf[14])[0] = rslt.getVarchar(15);
					((string[]) buf[15])[0] = rslt.getVarchar(16);
					((bool[]) buf[16])[0] = rslt.wasNull(16);
					((string[]) buf[17])[0] = rslt.getVarchar(17);
					((bool[]) buf[18])[0] = rslt.wasNull(17);
					((string[]) buf[19])[0] = rslt.getVarchar(18);
					((bool[]) buf[20])[0] = rslt.wasNull(18);
					((string[]) buf[21])[0] = rslt.getVarchar(19);
					((bool[]) buf[22])[0] = rslt.wasNull(19);
					((string[]) buf[23])[0] = rslt.getVarchar(20);
					((bool[]) buf[24])[0] = rslt.wasNull(20);
					((string[]) buf[25])[0] = rslt.getVarchar(21);
					((bool[]) buf[26])[0] = rslt.wasNull(21);
					((string[]) buf[27])[0] = rslt.getVarchar(22);
					((bool[]) buf[28])[0] = rslt.wasNull(22);
					((long[]) buf[29])[0] = rslt.getLong(23);
					((long[]) buf[30])[0] = rslt.getLong(24);
					((bool[]) buf[31])[0] = rslt.wasNull(24);
					((long[]) buf[32])[0] = rslt.getLong(25);
					((bool[]) buf[33])[0] = rslt.wasNull(25);
					((long[]) buf[34])[0] = rslt.getLong(26);
					((bool[]) buf[35])[0] = rslt.wasNull(26);
					((long[]) buf[36])[0] = rslt.getLong(27);
					((bool[]) buf[37])[0] = rslt.wasNull(27);
					((long[]) buf[38])[0] = rslt.getLong(28);
					((bool[]) buf[39])[0] = rslt.wasNull(28);
					return;
				// Cursor 18 copies only EmpRuc; for the reference check, finding a row at all is
				// what matters.
				case 18 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
				// Cursors 19 and 20 return two long key columns into buf[0] and buf[1], with no
				// null flags.
				case 19 :
				case 20 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

	}

}
