/*
 * Defines the SQL statements that the schemas page runs against TNUC008 and TNUC011, and copies
 * their result columns into the caller's buffers. getCursors builds a static table of statement
 * definitions once per process and wraps each one in a cursor. The cursor's position is the number
 * the caller later passes back. getResults switches on that same number to read a fetched row,
 * column by column, into typed one-element arrays. The order of def, of the cursor array and of
 * the cases in getResults must stay aligned, because moving one statement shifts every index after
 * it.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Statements of the schemas page tnuc008 (236_GeneXusPrograms/src/tnuc008*.cs), in the order its
	/// data store lists their buffers (T000B2 at 0 ... T000B43 at 41): the schema (TNUC008, keyed by
	/// EsqCodigo) and its web services, rows of TNUC011. The DGI services offered are those of the
	/// schema's environment (WsvTipo 1, as pwiz005 writes the DGI ones), the signing ones those of
	/// WsvTipo 3. A schema that a company (TNUC007RUT.EmpEsqCodigo), a field (TNUC014) or a rule
	/// (TNUC008Regras) uses is not deleted.
	/// </summary>
	public class tnuc008__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is shared by every instance and every thread. It stays null until the
		/// first getCursors call fills it and is not rebuilt afterwards.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a new cursor array on every call. Every array wraps the same CursorDef objects
		/// from def, so each caller gets its own cursors over one shared set of statement
		/// definitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before the array is built, because def[i] would throw a
			// NullReferenceException on the first call if def were still null.
			cursorDefinitions();
			// Positions 18, 19 and 20 hold the INSERT, UPDATE and DELETE statements, so they are
			// UpdateCursor. Every other position is a ForEachCursor that fetches rows. Swapping
			// the kind at any index would pair a statement with the wrong cursor type.
			return new Cursor[] {
				new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4])
				,new ForEachCursor(def[5]), new ForEachCursor(def[6]), new ForEachCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9])
				,new ForEachCursor(def[10]), new ForEachCursor(def[11]), new ForEachCursor(def[12]), new ForEachCursor(def[13]), new ForEachCursor(def[14])
				,new ForEachCursor(def[15]), new ForEachCursor(def[16]), new ForEachCursor(def[17]), new UpdateCursor(def[18]), new UpdateCursor(def[19])
				,new UpdateCursor(def[20]), new ForEachCursor(def[21]), new ForEachCursor(def[22]), new ForEachCursor(def[23]), new ForEachCursor(def[24])
				,new ForEachCursor(def[25]), new ForEachCursor(def[26]), new ForEachCursor(def[27]), new ForEachCursor(def[28]), new ForEachCursor(def[29])
				,new ForEachCursor(def[30]), new ForEachCursor(def[31]), new ForEachCursor(def[32]), new ForEachCursor(def[33]), new ForEachCursor(def[34])
				,new ForEachCursor(def[35]), new ForEachCursor(def[36]), new ForEachCursor(def[37]), new ForEachCursor(def[38]), new ForEachCursor(def[39])
				,new ForEachCursor(def[40]), new ForEachCursor(def[41])
			};
		}

		/// <summary>
		/// Builds the parameter lists and the statement table. Each ParDef gives a name, a GXType,
		/// a length and a decimal count: for example, Int64 with 10 digits for every code and
		/// Decimal 17,6 for the version numbers.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Every call after the first finds def already set and skips the whole body, so the 42
			// definitions are built only once per process.
			if ( def == null )
			{
				// Both single-key reads of the schema take only EsqCodigo. The same one-key shape
				// repeats for the joined load, the existence check, next/previous navigation and
				// the reference checks further down.
				Object[] prmT000B2 = new Object[] {
					new ParDef("@EsqCodigo",GXType.Int64,10,0)
				};
				Object[] prmT000B3 = new Object[] {
					new ParDef("@EsqCodigo",GXType.Int64,10,0)
				};
				// The main web service code EsqWsvCodigo is never marked Nullable, unlike the five
				// optional service codes that follow it.
				Object[] prmT000B4 = new Object[] {
					new ParDef("@EsqWsvCodigo",GXType.Int64,10,0)
				};
				// Nullable=true lets this parameter carry a database NULL when the schema has no
				// service of this kind.
				Object[] prmT000B5 = new Object[] {
					new ParDef("@WsvAssAdmin",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmT000B6 = new Object[] {
					new ParDef("@WsvAssGestao",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmT000B7 = new Object[] {
					new ParDef("@WsvAssFirma",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmT000B8 = new Object[] {
					new ParDef("@EsqDgiCnsWsvCodigo",GXType.Int64,10,0){Nullable=true}
				};
				// Only the code of the consult-response service is checked. Its statement selects
				// WsvCodigo itself, so getting a row back shows that the code exists, and no
				// description comes with it.
				Object[] prmT000B9 = new Object[] {
					new ParDef("@EsqDgiCnRWsvCodigo",GXType.Int64,10,0){Nullable=true}
				};
				// Feeds the joined load T000B10, which fills the form from one row instead of one
				// lookup per service. Its INNER JOIN on EsqWsvCodigo returns no row for a schema
				// whose main service code matches no TNUC011 row. The four LEFT JOINs leave their
				// columns null instead. The consult-response service is not joined; only its code
				// is read.
				Object[] prmT000B10 = new Object[] {
					new ParDef("@EsqCodigo",GXType.Int64,10,0)
				};
				// T000B11 to T000B16 use the same SQL as T000B4 to T000B9, in a different order,
				// at positions 9 to 14. getResults reads each one through the same case as its
				// twin.
				Object[] prmT000B11 = new Object[] {
					new ParDef("@EsqWsvCodigo",GXType.Int64,10,0)
				};
				Object[] prmT000B12 = new Object[] {
					new ParDef("@EsqDgiCnsWsvCodigo",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmT000B13 = new Object[] {
					new ParDef("@WsvAssAdmin",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmT000B14 = new Object[] {
					new ParDef("@WsvAssGestao",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmT000B15 = new Object[] {
					new ParDef("@WsvAssFirma",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmT000B16 = new Object[] {
					new ParDef("@EsqDgiCnRWsvCodigo",GXType.Int64,10,0){Nullable=true}
				};
				// T000B17 only tests whether the key exists, and returns nothing when it does not.
				Object[] prmT000B17 = new Object[] {
					new ParDef("@EsqCodigo",GXType.Int64,10,0)
				};
				// T000B18 and T000B19 take the current key and return the nearest larger or
				// smaller EsqCodigo. With codes 3, 7 and 9 and a current key of 7, they return 9
				// and 3. With 9 current, the next read returns no row, and with 3 current, the
				// previous read returns no row.
				Object[] prmT000B18 = new Object[] {
					new ParDef("@EsqCodigo",GXType.Int64,10,0)
				};
				Object[] prmT000B19 = new Object[] {
					new ParDef("@EsqCodigo",GXType.Int64,10,0)
				};
				// Parameters are bound by position, so this list must follow the INSERT column
				// order exactly: the key first, then the 14 plain columns, the main service code,
				// and last the five nullable service codes.
				Object[] prmT000B20 = new Object[] {
					new ParDef("@EsqCodigo",GXType.Int64,10,0) ,
					new ParDef("@EsqVerCFE",GXType.Decimal,17,6) ,
					new ParDef("@EsqAtivoInativo",GXType.NVarChar,1,0) ,
					new ParDef("@EsqDescricao",GXType.NVarChar,100,0) ,
					new ParDef("@EsqAmbiente",GXType.Int16,4,0) ,
					new ParDef("@EsqVerSobre",GXType.Decimal,17,6) ,
					new ParDef("@EsqVerConsulta",GXType.Decimal,17,6) ,
					new ParDef("@EsqVerReporte",GXType.Decimal,17,6) ,
					new ParDef("@EsqVerAnulacao",GXType.Decimal,17,6) ,
					new ParDef("@EsqArquivoSobre",GXType.NVarChar,500,0) ,
					new ParDef("@EsqArquivoReporte",GXType.NVarChar,500,0) ,
					new ParDef("@EsqArquivoCFE",GXType.NVarChar,500,0) ,
					new ParDef("@EsqArquivoCAE",GXType.NVarChar,500,0) ,
					new ParDef("@EsqArquivoAnulacao",GXType.NVarChar,500,0) ,
					new ParDef("@EsqArquivoAceitacao",GXType.NVarChar,500,0) ,
					new ParDef("@EsqWsvCodigo",GXType.Int64,10,0) ,
					new ParDef("@WsvAssAdmin",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@WsvAssGestao",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@WsvAssFirma",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@EsqDgiCnsWsvCodigo",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@EsqDgiCnRWsvCodigo",GXType.Int64,10,0){Nullable=true}
				};
				// Carries the same values as the insert, but with EsqCodigo moved to the end. The
				// UPDATE sets the other 20 columns first and uses the key only in its WHERE
				// clause, so the key itself is never changed.
				Object[] prmT000B21 = new Object[] {
					new ParDef("@EsqVerCFE",GXType.Decimal,17,6) ,
					new ParDef("@EsqAtivoInativo",GXType.NVarChar,1,0) ,
					new ParDef("@EsqDescricao",GXType.NVarChar,100,0) ,
					new ParDef("@EsqAmbiente",GXType.Int16,4,0) ,
					new ParDef("@EsqVerSobre",GXType.Decimal,17,6) ,
					new ParDef("@EsqVerConsulta",GXType.Decimal,17,6) ,
					new ParDef("@EsqVerReporte",GXType.Decimal,17,6) ,
					new ParDef("@EsqVerAnulacao",GXType.Decimal,17,6) ,
					new ParDef("@EsqArquivoSobre",GXType.NVarChar,500,0) ,
					new ParDef("@EsqArquivoReporte",GXType.NVarChar,500,0) ,
					new ParDef("@EsqArquivoCFE",GXType.NVarChar,500,0) ,
					new ParDef("@EsqArquivoCAE",GXType.NVarChar,500,0) ,
					new ParDef("@EsqArquivoAnulacao",GXType.NVarChar,500,0) ,
					new ParDef("@EsqArquivoAceitacao",GXType.NVarChar,500,0) ,
					new ParDef("@EsqWsvCodigo",GXType.Int64,10,0) ,
					new ParDef("@WsvAssAdmin",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@WsvAssGestao",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@WsvAssFirma",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@EsqDgiCnsWsvCodigo",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@EsqDgiCnRWsvCodigo",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@EsqCodigo",GXType.Int64,10,0)
				};
				// Deletes by key alone. Positions 26 to 28 below are the reads that look for rows
				// that still point at the schema.
				Object[] prmT000B22 = new Object[] {
					new ParDef("@EsqCodigo",GXType.Int64,10,0)
				};
				// T000B23 to T000B27 repeat the main, DGI-consult and signing lookups at positions
				// 21 to 25, without the consult-response check.
				Object[] prmT000B23 = new Object[] {
					new ParDef("@EsqWsvCodigo",GXType.Int64,10,0)
				};
				Object[] prmT000B24 = new Object[] {
					new ParDef("@EsqDgiCnsWsvCodigo",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmT000B25 = new Object[] {
					new ParDef("@WsvAssAdmin",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmT000B26 = new Object[] {
					new ParDef("@WsvAssGestao",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmT000B27 = new Object[] {
					new ParDef("@WsvAssFirma",GXType.Int64,10,0){Nullable=true}
				};
				// The key is checked against TNUC007RUT.EmpEsqCodigo, TNUC014 and TNUC008Regras.
				// Each of these statements takes TOP 1, because one referencing row is enough to
				// answer.
				Object[] prmT000B28 = new Object[] {
					new ParDef("@EsqCodigo",GXType.Int64,10,0)
				};
				Object[] prmT000B29 = new Object[] {
					new ParDef("@EsqCodigo",GXType.Int64,10,0)
				};
				Object[] prmT000B30 = new Object[] {
					new ParDef("@EsqCodigo",GXType.Int64,10,0)
				};
				// T000B31 returns only the key, which is read into a single long at position 29.
				Object[] prmT000B31 = new Object[] {
					new ParDef("@EsqCodigo",GXType.Int64,10,0)
				};
				// The three DGI lists filter on the schema's EsqAmbiente, an Int16 bound here, so
				// choosing another environment changes which services each list offers.
				Object[] prmT000B32 = new Object[] {
					new ParDef("@EsqAmbiente",GXType.Int16,4,0)
				};
				Object[] prmT000B33 = new Object[] {
					new ParDef("@EsqAmbiente",GXType.Int16,4,0)
				};
				Object[] prmT000B34 = new Object[] {
					new ParDef("@EsqAmbiente",GXType.Int16,4,0)
				};
				// The three signing lists have no parameters, because their filter WsvTipo = 3 is
				// fixed in the SQL and does not depend on the environment.
				Object[] prmT000B35 = new Object[] {
				};
				Object[] prmT000B36 = new Object[] {
				};
				Object[] prmT000B37 = new Object[] {
				};
				// T000B38 to T000B43 are one more set of single-service lookups, at positions 36
				// to 41, with the same SQL as the earlier sets.
				Object[] prmT000B38 = new Object[] {
					new ParDef("@EsqWsvCodigo",GXType.Int64,10,0)
				};
				Object[] prmT000B39 = new Object[] {
					new ParDef("@EsqDgiCnsWsvCodigo",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmT000B40 = new Object[] {
					new ParDef("@EsqDgiCnRWsvCodigo",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmT000B41 = new Object[] {
					new ParDef("@WsvAssAdmin",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmT000B42 = new Object[] {
					new ParDef("@WsvAssGestao",GXType.Int64,10,0){Nullable=true}
				};
				Object[] prmT000B43 = new Object[] {
					new ParDef("@WsvAssFirma",GXType.Int64,10,0){Nullable=true}
				};
				// A statement's index in this array is its cursor number in getCursors and
				// getResults; the name string is only a label. T000B2 is the only read that asks
				// SQL Server for an update lock (UPDLOCK), so the row it returns stays locked
				// against other writers until the transaction ends. Every other read uses NOLOCK
				// and may see uncommitted data.
				def = new CursorDef[] {
					new CursorDef("T000B2", "SELECT [EsqCodigo], [EsqVerCFE], [EsqAtivoInativo], [EsqDescricao], [EsqAmbiente], [EsqVerSobre], [EsqVerConsulta], [EsqVerReporte], [EsqVerAnulacao], [EsqArquivoSobre], [EsqArquivoReporte], [EsqArquivoCFE], [EsqArquivoCAE], [EsqArquivoAnulacao], [EsqArquivoAceitacao], [EsqWsvCodigo], [WsvAssAdmin], [WsvAssGestao], [WsvAssFirma], [EsqDgiCnsWsvCodigo], [EsqDgiCnRWsvCodigo] FROM [TNUC008] WITH (UPDLOCK) WHERE [EsqCodigo] = @EsqCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000B3", "SELECT [EsqCodigo], [EsqVerCFE], [EsqAtivoInativo], [EsqDescricao], [EsqAmbiente], [EsqVerSobre], [EsqVerConsulta], [EsqVerReporte], [EsqVerAnulacao], [EsqArquivoSobre], [EsqArquivoReporte], [EsqArquivoCFE], [EsqArquivoCAE], [EsqArquivoAnulacao], [EsqArquivoAceitacao], [EsqWsvCodigo], [WsvAssAdmin], [WsvAssGestao], [WsvAssFirma], [EsqDgiCnsWsvCodigo], [EsqDgiCnRWsvCodigo] FROM [TNUC008] WITH (NOLOCK) WHERE [EsqCodigo] = @EsqCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B3,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B4", "SELECT [WsvDescricao] AS EsqWsvDescricao, [WsvDireccion] AS EsqWsvDireccion FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B4,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B5", "SELECT [WsvDescricao] AS WsvAssAdminDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssAdmin ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B5,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B6", "SELECT [WsvDescricao] AS WsvAssGestaoDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssGestao ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B6,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B7", "SELECT [WsvDescricao] AS WsvAssFirmaDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssFirma ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B7,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B8", "SELECT [WsvDescricao] AS EsqDgiCnsWsvDescricao, [WsvDireccion] AS EsqDgiCnsWsvDireccion FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqDgiCnsWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B8,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B9", "SELECT [WsvCodigo] AS EsqDgiCnRWsvCodigo FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqDgiCnRWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B9,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B10", "SELECT TM1.[EsqCodigo], TM1.[EsqVerCFE], TM1.[EsqAtivoInativo], TM1.[EsqDescricao], TM1.[EsqAmbiente], TM1.[EsqVerSobre], TM1.[EsqVerConsulta], TM1.[EsqVerReporte], TM1.[EsqVerAnulacao], TM1.[EsqArquivoSobre], TM1.[EsqArquivoReporte], TM1.[EsqArquivoCFE], TM1.[EsqArquivoCAE], TM1.[EsqArquivoAnulacao], TM1.[EsqArquivoAceitacao], T2.[WsvDescricao] AS EsqWsvDescricao, T2.[WsvDireccion] AS EsqWsvDireccion, T3.[WsvDescricao] AS EsqDgiCnsWsvDescricao, T3.[WsvDireccion] AS EsqDgiCnsWsvDireccion, T4.[WsvDescricao] AS WsvAssAdminDescricao, T5.[WsvDescricao] AS WsvAssGestaoDescricao, T6.[WsvDescricao] AS WsvAssFirmaDescricao, TM1.[EsqWsvCodigo], TM1.[WsvAssAdmin], TM1.[WsvAssGestao], TM1.[WsvAssFirma], TM1.[EsqDgiCnsWsvCodigo], TM1.[EsqDgiCnRWsvCodigo] FROM ((((([TNUC008] TM1 WITH (NOLOCK) INNER JOIN [TNUC011] T2 WITH (NOLOCK) ON T2.[WsvCodigo] = TM1.[EsqWsvCodigo]) LEFT JOIN [TNUC011] T3 WITH (NOLOCK) ON T3.[WsvCodigo] = TM1.[EsqDgiCnsWsvCodigo]) LEFT JOIN [TNUC011] T4 WITH (NOLOCK) ON T4.[WsvCodigo] = TM1.[WsvAssAdmin]) LEFT JOIN [TNUC011] T5 WITH (NOLOCK) ON T5.[WsvCodigo] = TM1.[WsvAssGestao]) LEFT JOIN [TNUC011] T6 WITH (NOLOCK) ON T6.[WsvCodigo] = TM1.[WsvAssFirma]) WHERE TM1.[EsqCodigo] = @EsqCodigo ORDER BY TM1.[EsqCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000B10,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B11", "SELECT [WsvDescricao] AS EsqWsvDescricao, [WsvDireccion] AS EsqWsvDireccion FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B11,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B12", "SELECT [WsvDescricao] AS EsqDgiCnsWsvDescricao, [WsvDireccion] AS EsqDgiCnsWsvDireccion FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqDgiCnsWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B12,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B13", "SELECT [WsvDescricao] AS WsvAssAdminDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssAdmin ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B13,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B14", "SELECT [WsvDescricao] AS WsvAssGestaoDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssGestao ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B14,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B15", "SELECT [WsvDescricao] AS WsvAssFirmaDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssFirma ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B15,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B16", "SELECT [WsvCodigo] AS EsqDgiCnRWsvCodigo FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqDgiCnRWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B16,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B17", "SELECT [EsqCodigo] FROM [TNUC008] WITH (NOLOCK) WHERE [EsqCodigo] = @EsqCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000B17,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B18", "SELECT TOP 1 [EsqCodigo] FROM [TNUC008] WITH (NOLOCK) WHERE ( [EsqCodigo] > @EsqCodigo) ORDER BY [EsqCodigo]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000B18,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B19", "SELECT TOP 1 [EsqCodigo] FROM [TNUC008] WITH (NOLOCK) WHERE ( [EsqCodigo] < @EsqCodigo) ORDER BY [EsqCodigo] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000B19,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B20", "INSERT INTO [TNUC008]([EsqCodigo], [EsqVerCFE], [EsqAtivoInativo], [EsqDescricao], [EsqAmbiente], [EsqVerSobre], [EsqVerConsulta], [EsqVerReporte], [EsqVerAnulacao], [EsqArquivoSobre], [EsqArquivoReporte], [EsqArquivoCFE], [EsqArquivoCAE], [EsqArquivoAnulacao], [EsqArquivoAceitacao], [EsqWsvCodigo], [WsvAssAdmin], [WsvAssGestao], [WsvAssFirma], [EsqDgiCnsWsvCodigo], [EsqDgiCnRWsvCodigo]) VALUES(@EsqCodigo, @EsqVerCFE, @EsqAtivoInativo, @EsqDescricao, @EsqAmbiente, @EsqVerSobre, @EsqVerConsulta, @EsqVerReporte, @EsqVerAnulacao, @EsqArquivoSobre, @EsqArquivoReporte, @EsqArquivoCFE, @EsqArquivoCAE, @EsqArquivoAnulacao, @EsqArquivoAceitacao, @EsqWsvCodigo, @WsvAssAdmin, @WsvAssGestao, @WsvAssFirma, @EsqDgiCnsWsvCodigo, @EsqDgiCnRWsvCodigo)", GxErrorMask.GX_NOMASK,prmT000B20)
					,new CursorDef("T000B21", "UPDATE [TNUC008] SET [EsqVerCFE]=@EsqVerCFE, [EsqAtivoInativo]=@EsqAtivoInativo, [EsqDescricao]=@EsqDescricao, [EsqAmbiente]=@EsqAmbiente, [EsqVerSobre]=@EsqVerSobre, [EsqVerConsulta]=@EsqVerConsulta, [EsqVerReporte]=@EsqVerReporte, [EsqVerAnulacao]=@EsqVerAnulacao, [EsqArquivoSobre]=@EsqArquivoSobre, [EsqArquivoReporte]=@EsqArquivoReporte, [EsqArquivoCFE]=@EsqArquivoCFE, [EsqArquivoCAE]=@EsqArquivoCAE, [EsqArquivoAnulacao]=@EsqArquivoAnulacao, [EsqArquivoAceitacao]=@EsqArquivoAceitacao, [EsqWsvCodigo]=@EsqWsvCodigo, [WsvAssAdmin]=@WsvAssAdmin, [WsvAssGestao]=@WsvAssGestao, [WsvAssFirma]=@WsvAssFirma, [EsqDgiCnsWsvCodigo]=@EsqDgiCnsWsvCodigo, [EsqDgiCnRWsvCodigo]=@EsqDgiCnRWsvCodigo  WHERE [EsqCodigo] = @EsqCodigo", GxErrorMask.GX_NOMASK,prmT000B21)
					,new CursorDef("T000B22", "DELETE FROM [TNUC008]  WHERE [EsqCodigo] = @EsqCodigo", GxErrorMask.GX_NOMASK,prmT000B22)
					,new CursorDef("T000B23", "SELECT [WsvDescricao] AS EsqWsvDescricao, [WsvDireccion] AS EsqWsvDireccion FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B23,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B24", "SELECT [WsvDescricao] AS EsqDgiCnsWsvDescricao, [WsvDireccion] AS EsqDgiCnsWsvDireccion FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqDgiCnsWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B24,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B25", "SELECT [WsvDescricao] AS WsvAssAdminDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssAdmin ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B25,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B26", "SELECT [WsvDescricao] AS WsvAssGestaoDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssGestao ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B26,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B27", "SELECT [WsvDescricao] AS WsvAssFirmaDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssFirma ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B27,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B28", "SELECT TOP 1 [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpEsqCodigo] = @EsqCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B28,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B29", "SELECT TOP 1 [EsqCodigo], [CamCodigo] FROM [TNUC014] WITH (NOLOCK) WHERE [EsqCodigo] = @EsqCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B29,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B30", "SELECT TOP 1 [EsqCodigo], [EsqRegCodigo] FROM [TNUC008Regras] WITH (NOLOCK) WHERE [EsqCodigo] = @EsqCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B30,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B31", "SELECT TM1.[EsqCodigo] FROM [TNUC008] TM1 WITH (NOLOCK) WHERE TM1.[EsqCodigo] = @EsqCodigo ORDER BY TM1.[EsqCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000B31,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B32", "SELECT [WsvCodigo] AS EsqWsvCodigo, [WsvDescricao] AS EsqWsvDescricao, [WsvAmbiente], [WsvTipo] FROM [TNUC011] WITH (NOLOCK) WHERE ([WsvAmbiente] = @EsqAmbiente) AND ([WsvTipo] = 1) ORDER BY [WsvDescricao] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B32,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B33", "SELECT [WsvCodigo] AS EsqDgiCnsWsvCodigo, [WsvDescricao] AS EsqDgiCnsWsvDescricao, [WsvAmbiente], [WsvTipo] FROM [TNUC011] WITH (NOLOCK) WHERE ([WsvAmbiente] = @EsqAmbiente) AND ([WsvTipo] = 1) ORDER BY [WsvDescricao] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B33,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B34", "SELECT [WsvCodigo] AS EsqDgiCnRWsvCodigo, [WsvDescricao], [WsvAmbiente], [WsvTipo] FROM [TNUC011] WITH (NOLOCK) WHERE ([WsvAmbiente] = @EsqAmbiente) AND ([WsvTipo] = 1) ORDER BY [WsvDescricao] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B34,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B35", "SELECT [WsvCodigo] AS WsvAssAdmin, [WsvDescricao] AS WsvAssAdminDescricao, [WsvTipo] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvTipo] = 3 ORDER BY [WsvDescricao] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B35,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B36", "SELECT [WsvCodigo] AS WsvAssGestao, [WsvDescricao] AS WsvAssGestaoDescricao, [WsvTipo] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvTipo] = 3 ORDER BY [WsvDescricao] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B36,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B37", "SELECT [WsvCodigo] AS WsvAssFirma, [WsvDescricao] AS WsvAssFirmaDescricao, [WsvTipo] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvTipo] = 3 ORDER BY [WsvDescricao] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B37,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B38", "SELECT [WsvDescricao] AS EsqWsvDescricao, [WsvDireccion] AS EsqWsvDireccion FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B38,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B39", "SELECT [WsvDescricao] AS EsqDgiCnsWsvDescricao, [WsvDireccion] AS EsqDgiCnsWsvDireccion FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqDgiCnsWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B39,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B40", "SELECT [WsvCodigo] AS EsqDgiCnRWsvCodigo FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @EsqDgiCnRWsvCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B40,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B41", "SELECT [WsvDescricao] AS WsvAssAdminDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssAdmin ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B41,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B42", "SELECT [WsvDescricao] AS WsvAssGestaoDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssGestao ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B42,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000B43", "SELECT [WsvDescricao] AS WsvAssFirmaDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @WsvAssFirma ",true, GxErrorMask.GX_NOMASK, false, this,prmT000B43,1,GxCacheFrequency.OFF,true,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf. Each element of buf is a
		/// one-element typed array allocated by the caller. Column numbers start at 1 and buffer
		/// slots at 0. A nullable column is read with its getter, then wasNull is called on the
		/// same column number, and the flag goes into the next slot. This is why slot numbers run
		/// ahead of column numbers.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// A cursor number with no case, such as 18 to 20, which only write, leaves buf
			// untouched.
			switch ( cursor )
			{
				// Full schema row from either the locking or the non-locking read. Columns 1 to 16
				// go to slots 0 to 15. Each of the five optional service codes in columns 17 to 21
				// then takes two slots, value and null flag, so column 21 ends in slots 24 and 25.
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
				// Description and address of a service. Only the address in column 2 has a null
				// flag, which goes in slot 2.
				case 2 :
				case 6 :
				case 9 :
				case 10 :
				case 21 :
				case 22 :
				case 36 :
				case 37 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				// Reads one string: a service description, or EmpRuc at position 26, where getting
				// any row back shows that a company uses the schema.
				case 3 :
				case 4 :
				case 5 :
				case 11 :
				case 12 :
				case 13 :
				case 23 :
				case 24 :
				case 25 :
				case 26 :
				case 39 :
				case 40 :
				case 41 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
				// Reads a single code. This covers the consult-response existence checks, the key
				// check, the next and previous key, and the key-only read at position 29.
				case 7 :
				case 14 :
				case 15 :
				case 16 :
				case 17 :
				case 29 :
				case 38 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// Joined load. After the 15 schema columns, slots 15 to 23 hold the joined
				// descriptions and addresses, with null flags only after the two addresses in
				// columns 17 and 19. Slots 24 to 34 hold the main code and the five nullable codes
				// with their flags, ending with column 28 in slots 33 and 34.
				case 8 :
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
					((string[]) buf[16])[0] = rslt.getVarchar(17);
					((bool[]) buf[17])[0] = rslt.wasNull(17);
					((string[]) buf[18])[0] = rslt.getVarchar(18);
					((string[]) buf[19])[0] = rslt.getVarchar(19);
					((bool[]) buf[20])[0] = rslt.wasNull(19);
					((string[]) buf[21])[0] = rslt.getVarchar(20);
					((string[]) buf[22])[0] = rslt.getVarchar(21);
					((string[]) buf[23])[0] = rslt.getVarchar(22);
					((long[]) buf[24])[0] = rslt.getLong(23);
					((long[]) buf[25])[0] = rslt.getLong(24);
					((bool[]) buf[26])[0] = rslt.wasNull(24);
					((long[]) buf[27])[0] = rslt.getLong(25);
					((bool[]) buf[28])[0] = rslt.wasNull(25);
					((long[]) buf[29])[0] = rslt.getLong(26);
					((bool[]) buf[30])[0] = rslt.wasNull(26);
					((long[]) buf[31])[0] = rslt.getLong(27);
					((bool[]) buf[32])[0] = rslt.wasNull(27);
					((long[]) buf[33])[0] = rslt.getLong(28);
					((bool[]) buf[34])[0] = rslt.wasNull(28);
					return;
				// Rows from TNUC014 and TNUC008Regras. Both columns are read as longs: the schema
				// key and the other key of the row found.
				case 27 :
				case 28 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// DGI lists for the main and consult services: code and description, then
				// WsvAmbiente and WsvTipo, each a short followed by its null flag.
				case 30 :
				case 31 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					return;
				// Consult-response list with the same columns, but here the description also gets
				// a null flag, in slot 2. This moves the two shorts to slots 3 and 5.
				case 32 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					return;
				// Signing lists: code, description, and WsvTipo with its flag. There is no
				// WsvAmbiente slot because those statements do not select that column.
				case 33 :
				case 34 :
				case 35 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}
	}
}
