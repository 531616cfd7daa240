/*
 * Defines every SQL statement the tcae001_bc business component runs against the CAE table
 * TCAE001, its ranges in TCAE001Empresas and their branches in TCAE001RangosSucursales, plus name
 * lookups in TNUC007 and TNUC033 and a receipt check in TCFE001. getCursors builds the statement
 * list once into the shared static def and wraps each entry as a read cursor or an UpdateCursor. A
 * cursor's array index is therefore the number the caller later passes to setParameters and
 * getResults. Each level has a locking read, a non-locking read, an existence check and its write
 * statements. getResults copies the current row into one-element buffer arrays, with a null flag
 * after each nullable column.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the business component tcae001_bc (075_GeneXusPrograms/src/tcae001_bc.cs): the
	/// authorizations (CAE) table TCAE001, keyed by CAESeq, with its special-CAE description in TNUC033;
	/// its level Rangos, the ranges given to companies (TCAE001Empresas, keyed by CAESeq and FxaCodigo,
	/// the company's name from TNUC007); and their level Sucursales, the branches that may use a range
	/// (TCAE001RangosSucursales). A range that receipts (TCFE001) use can't be deleted, nor a CAE that has
	/// ranges.
	/// </summary>
	public class tcae001_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled once by cursorDefinitions. Each entry's position is
		/// the cursor number used by getCursors, setParameters and getResults, so inserting or
		/// reordering an entry shifts every later number and must be mirrored in the switch cases
		/// below.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Calls cursorDefinitions first because def stays null until then. Entries 11–13, 19–21,
		/// 27 and 28 are the INSERT, UPDATE and DELETE statements and get UpdateCursor; every other
		/// entry is a SELECT wrapped in ForEachCursor. The list must cover all 31 entries of def in
		/// the same order.
		/// </summary>
		public virtual ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ 
				new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4])
				,new ForEachCursor(def[5]), new ForEachCursor(def[6]), new ForEachCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9])
				,new ForEachCursor(def[10]), new UpdateCursor(def[11]), new UpdateCursor(def[12]), new UpdateCursor(def[13]), new ForEachCursor(def[14])
				,new ForEachCursor(def[15]), new ForEachCursor(def[16]), new ForEachCursor(def[17]), new ForEachCursor(def[18]), new UpdateCursor(def[19])
				,new UpdateCursor(def[20]), new UpdateCursor(def[21]), new ForEachCursor(def[22]), new ForEachCursor(def[23]), new ForEachCursor(def[24])
				,new ForEachCursor(def[25]), new ForEachCursor(def[26]), new UpdateCursor(def[27]), new UpdateCursor(def[28]), new ForEachCursor(def[29])
				,new ForEachCursor(def[30])
			};
		}
		/// <summary>
		/// Builds the parameter lists and statements only while def is still null, so later calls
		/// and other instances reuse the same definitions.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each prm array describes the @ placeholders of one statement with type and size.
				// BC000A2 locks one branch row, identified by the full key CAESeq, FxaCodigo and
				// FsuEmpCodigo.
				Object[] prmBC000A2;
				 prmBC000A2 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@FxaCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@FsuEmpCodigo",GXType.Int64,10,0)
				} ;
				// Same key as BC000A2, but BC000A3 reads the branch row with NOLOCK, so it takes
				// no lock before a write.
				Object[] prmBC000A3;
				 prmBC000A3 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@FxaCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@FsuEmpCodigo",GXType.Int64,10,0)
				} ;
				// A single company code is enough to fetch the branch's commercial name from
				// TNUC007.
				Object[] prmBC000A4;
				 prmBC000A4 = new Object[] {
				new ParDef("@FsuEmpCodigo",GXType.Int64,10,0)
				} ;
				// FxaCodigo is declared Nullable, but BC000A5 compares it with =, and in SQL a
				// NULL never equals anything, so a null range code finds no row.
				Object[] prmBC000A5;
				 prmBC000A5 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@FxaCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000A6;
				 prmBC000A6 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@FxaCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// BC000A7 and BC000A24 carry identical SQL for the range company's name; a change
				// to one must be copied to the other.
				Object[] prmBC000A7;
				 prmBC000A7 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				} ;
				Object[] prmBC000A8;
				 prmBC000A8 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0)
				} ;
				Object[] prmBC000A9;
				 prmBC000A9 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0)
				} ;
				// CAECCECodigo is Nullable; when it is null, the = comparison in BC000A10 matches
				// nothing and the description stays unread.
				Object[] prmBC000A10;
				 prmBC000A10 = new Object[] {
				new ParDef("@CAECCECodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// BC000A11 and BC000A18 share the same SQL and differ only in their trailing
				// arguments, so an edit to one query must be repeated in the other.
				Object[] prmBC000A11;
				 prmBC000A11 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0)
				} ;
				// BC000A12 only tests whether the CAE key exists; it returns just CAESeq, with
				// FAST 1 because one row settles the answer.
				Object[] prmBC000A12;
				 prmBC000A12 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0)
				} ;
				// Insert of a CAE uses twenty parameters, one per column of the INSERT list and in
				// the same order. CAESeq is among the inserted values, so the caller must supply
				// the key.
				Object[] prmBC000A13;
				 prmBC000A13 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@CAEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@CAERuc",GXType.NVarChar,100,0) ,
				new ParDef("@CAEId",GXType.Int64,10,0) ,
				new ParDef("@CAESerie",GXType.NVarChar,100,0) ,
				new ParDef("@CAENroIni",GXType.Int32,9,0) ,
				new ParDef("@CAENroFim",GXType.Int32,9,0) ,
				new ParDef("@CAEPadrao",GXType.NVarChar,100,0) ,
				new ParDef("@CAETipoCFE",GXType.Int16,4,0) ,
				new ParDef("@CAEDtaAutorizacao",GXType.DateTime,8,5) ,
				new ParDef("@CAEDtaVencimento",GXType.DateTime,8,5) ,
				new ParDef("@CAEDtaEnvMailLimite",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@CAEEspecial",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CAECCECodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@CAEVerDados",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@CAETipoCAEEspecial",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CAESeqInHouse",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@CAEMigradoInHouse",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CAENormaExoneracion",GXType.NVarChar,100,0){Nullable=true}
				} ;
				// Same columns as the insert, but CAESeq moves to the end because BC000A14 uses it
				// only in the WHERE clause after the SET list. An update therefore never changes
				// the key itself.
				Object[] prmBC000A14;
				 prmBC000A14 = new Object[] {
				new ParDef("@CAEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@CAERuc",GXType.NVarChar,100,0) ,
				new ParDef("@CAEId",GXType.Int64,10,0) ,
				new ParDef("@CAESerie",GXType.NVarChar,100,0) ,
				new ParDef("@CAENroIni",GXType.Int32,9,0) ,
				new ParDef("@CAENroFim",GXType.Int32,9,0) ,
				new ParDef("@CAEPadrao",GXType.NVarChar,100,0) ,
				new ParDef("@CAETipoCFE",GXType.Int16,4,0) ,
				new ParDef("@CAEDtaAutorizacao",GXType.DateTime,8,5) ,
				new ParDef("@CAEDtaVencimento",GXType.DateTime,8,5) ,
				new ParDef("@CAEDtaEnvMailLimite",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@CAEEspecial",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CAECCECodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@CAEVerDados",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@CAETipoCAEEspecial",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CAESeqInHouse",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@CAEMigradoInHouse",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CAENormaExoneracion",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CAESeq",GXType.Int64,10,0)
				} ;
				// BC000A15 deletes by key alone and does not touch the CAE's ranges. Any check for
				// dependent rows has to run before it, for example through BC000A17.
				Object[] prmBC000A15;
				 prmBC000A15 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0)
				} ;
				Object[] prmBC000A16;
				 prmBC000A16 = new Object[] {
				new ParDef("@CAECCECodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// BC000A17 asks for TOP 1 of the CAE's ranges; only their existence matters, so
				// one row is enough.
				Object[] prmBC000A17;
				 prmBC000A17 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0)
				} ;
				// Same single CAESeq filter as BC000A11; since CAESeq is the table key, at most
				// one CAE row comes back.
				Object[] prmBC000A18;
				 prmBC000A18 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0)
				} ;
				// BC000A19 reads one range with its company's name. The INNER JOIN leaves the
				// range out when its EmpCodigo has no row in TNUC007.
				Object[] prmBC000A19;
				 prmBC000A19 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@FxaCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Existence check for a range key, mirroring BC000A12 one level down.
				Object[] prmBC000A20;
				 prmBC000A20 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@FxaCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Insert of a range. EmpCodigo, the owning company, comes last to match the column
				// list of BC000A21. CAESeq and FxaCodigo together form the key.
				Object[] prmBC000A21;
				 prmBC000A21 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@FxaCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpCAETpoEmissao",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpCAEProxNumUtilizar",GXType.Int32,9,0) ,
				new ParDef("@FxaApelido",GXType.NVarChar,100,0) ,
				new ParDef("@EmpCAENroIni",GXType.Int32,9,0) ,
				new ParDef("@EmpCAENroFim",GXType.Int32,9,0) ,
				new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@FxaCodigoInHouse",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				} ;
				// Update of a range takes the eight SET values first, then CAESeq and FxaCodigo
				// for the WHERE clause. An update can therefore neither move a range to another
				// CAE nor change its code.
				Object[] prmBC000A22;
				 prmBC000A22 = new Object[] {
				new ParDef("@EmpCAETpoEmissao",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpCAEProxNumUtilizar",GXType.Int32,9,0) ,
				new ParDef("@FxaApelido",GXType.NVarChar,100,0) ,
				new ParDef("@EmpCAENroIni",GXType.Int32,9,0) ,
				new ParDef("@EmpCAENroFim",GXType.Int32,9,0) ,
				new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@FxaCodigoInHouse",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@FxaCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// BC000A23 deletes one range by its two key columns; its branches in
				// TCAE001RangosSucursales are not removed by this statement.
				Object[] prmBC000A23;
				 prmBC000A23 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@FxaCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				Object[] prmBC000A24;
				 prmBC000A24 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Int64,10,0)
				} ;
				// BC000A25 takes TOP 1 of TCFE001 for the range, so one receipt that uses the
				// range is enough to reveal the dependency.
				Object[] prmBC000A25;
				 prmBC000A25 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@FxaCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Only CAESeq is given, so BC000A26 returns every range of the CAE, ordered by
				// FxaCodigo, each joined to its company's name.
				Object[] prmBC000A26;
				 prmBC000A26 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0)
				} ;
				// BC000A27 reads one branch with its commercial name. As with ranges, the INNER
				// JOIN hides a branch whose FsuEmpCodigo is missing from TNUC007.
				Object[] prmBC000A27;
				 prmBC000A27 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@FxaCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@FsuEmpCodigo",GXType.Int64,10,0)
				} ;
				// BC000A28 is the existence check for a branch key.
				Object[] prmBC000A28;
				 prmBC000A28 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@FxaCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@FsuEmpCodigo",GXType.Int64,10,0)
				} ;
				// TCAE001RangosSucursales holds only key columns, so the insert has exactly the
				// three key values and there is no update statement for this level.
				Object[] prmBC000A29;
				 prmBC000A29 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@FxaCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@FsuEmpCodigo",GXType.Int64,10,0)
				} ;
				// BC000A30 deletes one branch by its full three-part key.
				Object[] prmBC000A30;
				 prmBC000A30 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@FxaCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@FsuEmpCodigo",GXType.Int64,10,0)
				} ;
				// BC000A31 repeats the SQL of BC000A4 for the branch name.
				Object[] prmBC000A31;
				 prmBC000A31 = new Object[] {
				new ParDef("@FsuEmpCodigo",GXType.Int64,10,0)
				} ;
				// Without FsuEmpCodigo, BC000A32 lists all branches of one range in company-code
				// order.
				Object[] prmBC000A32;
				 prmBC000A32 = new Object[] {
				new ParDef("@CAESeq",GXType.Int64,10,0) ,
				new ParDef("@FxaCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Reads that end in a write come in pairs: the UPDLOCK versions (A2, A5, A8) hold
				// the row for the coming write, while the NOLOCK versions (A3, A6, A9) only read.
				// BC000A11 and BC000A18 use a LEFT JOIN, so a CAE without a special code still
				// comes back, with a null description.
				def= new CursorDef[] {
					new CursorDef("BC000A2", "SELECT [CAESeq], [FxaCodigo], [FsuEmpCodigo] FROM [TCAE001RangosSucursales] WITH (UPDLOCK) WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo AND [FsuEmpCodigo] = @FsuEmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000A3", "SELECT [CAESeq], [FxaCodigo], [FsuEmpCodigo] FROM [TCAE001RangosSucursales] WITH (NOLOCK) WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo AND [FsuEmpCodigo] = @FsuEmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A3,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A4", "SELECT [EmpNomComercial] AS FsuEmpNomComercial FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @FsuEmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A4,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A5", "SELECT [CAESeq], [FxaCodigo], [EmpCAETpoEmissao], [EmpCAEProxNumUtilizar], [FxaApelido], [EmpCAENroIni], [EmpCAENroFim], [EmpCAEQtdNroDisponiveis], [FxaCodigoInHouse], [EmpCodigo] FROM [TCAE001Empresas] WITH (UPDLOCK) WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A5,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000A6", "SELECT [CAESeq], [FxaCodigo], [EmpCAETpoEmissao], [EmpCAEProxNumUtilizar], [FxaApelido], [EmpCAENroIni], [EmpCAENroFim], [EmpCAEQtdNroDisponiveis], [FxaCodigoInHouse], [EmpCodigo] FROM [TCAE001Empresas] WITH (NOLOCK) WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A6,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A7", "SELECT [EmpNomComercial] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A7,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A8", "SELECT [CAESeq], [CAEFchHorCambiado], [CAERuc], [CAEId], [CAESerie], [CAENroIni], [CAENroFim], [CAEPadrao], [CAETipoCFE], [CAEDtaAutorizacao], [CAEDtaVencimento], [CAEDtaEnvMailLimite], [CAEQtdNroDisponiveis], [CAEEspecial], [CAECCECodigo], [CAEVerDados], [CAETipoCAEEspecial], [CAESeqInHouse], [CAEMigradoInHouse], [CAENormaExoneracion] FROM [TCAE001] WITH (UPDLOCK) WHERE [CAESeq] = @CAESeq ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A8,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000A9", "SELECT [CAESeq], [CAEFchHorCambiado], [CAERuc], [CAEId], [CAESerie], [CAENroIni], [CAENroFim], [CAEPadrao], [CAETipoCFE], [CAEDtaAutorizacao], [CAEDtaVencimento], [CAEDtaEnvMailLimite], [CAEQtdNroDisponiveis], [CAEEspecial], [CAECCECodigo], [CAEVerDados], [CAETipoCAEEspecial], [CAESeqInHouse], [CAEMigradoInHouse], [CAENormaExoneracion] FROM [TCAE001] WITH (NOLOCK) WHERE [CAESeq] = @CAESeq ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A9,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A10", "SELECT [CCEDescricao] AS CAECCEDescricao FROM [TNUC033] WITH (NOLOCK) WHERE [CCECodigo] = @CAECCECodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A10,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A11", "SELECT T2.[CCECodigo], TM1.[CAESeq], TM1.[CAEFchHorCambiado], TM1.[CAERuc], TM1.[CAEId], TM1.[CAESerie], TM1.[CAENroIni], TM1.[CAENroFim], TM1.[CAEPadrao], TM1.[CAETipoCFE], TM1.[CAEDtaAutorizacao], TM1.[CAEDtaVencimento], TM1.[CAEDtaEnvMailLimite], TM1.[CAEQtdNroDisponiveis], TM1.[CAEEspecial], TM1.[CAECCECodigo], TM1.[CAEVerDados], TM1.[CAETipoCAEEspecial], TM1.[CAESeqInHouse], TM1.[CAEMigradoInHouse], TM1.[CAENormaExoneracion], T2.[CCEDescricao] AS CAECCEDescricao FROM ([TCAE001] TM1 WITH (NOLOCK) LEFT JOIN [TNUC033] T2 WITH (NOLOCK) ON T2.[CCECodigo] = TM1.[CAECCECodigo]) WHERE TM1.[CAESeq] = @CAESeq ORDER BY TM1.[CAESeq]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A11,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A12", "SELECT [CAESeq] FROM [TCAE001] WITH (NOLOCK) WHERE [CAESeq] = @CAESeq  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A12,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A13", "INSERT INTO [TCAE001]([CAESeq], [CAEFchHorCambiado], [CAERuc], [CAEId], [CAESerie], [CAENroIni], [CAENroFim], [CAEPadrao], [CAETipoCFE], [CAEDtaAutorizacao], [CAEDtaVencimento], [CAEDtaEnvMailLimite], [CAEQtdNroDisponiveis], [CAEEspecial], [CAECCECodigo], [CAEVerDados], [CAETipoCAEEspecial], [CAESeqInHouse], [CAEMigradoInHouse], [CAENormaExoneracion]) VALUES(@CAESeq, @CAEFchHorCambiado, @CAERuc, @CAEId, @CAESerie, @CAENroIni, @CAENroFim, @CAEPadrao, @CAETipoCFE, @CAEDtaAutorizacao, @CAEDtaVencimento, @CAEDtaEnvMailLimite, @CAEQtdNroDisponiveis, @CAEEspecial, @CAECCECodigo, @CAEVerDados, @CAETipoCAEEspecial, @CAESeqInHouse, @CAEMigradoInHouse, @CAENormaExoneracion)", GxErrorMask.GX_NOMASK,prmBC000A13)
					,new CursorDef("BC000A14", "UPDATE [TCAE001] SET [CAEFchHorCambiado]=@CAEFchHorCambiado, [CAERuc]=@CAERuc, [CAEId]=@CAEId, [CAESerie]=@CAESerie, [CAENroIni]=@CAENroIni, [CAENroFim]=@CAENroFim, [CAEPadrao]=@CAEPadrao, [CAETipoCFE]=@CAETipoCFE, [CAEDtaAutorizacao]=@CAEDtaAutorizacao, [CAEDtaVencimento]=@CAEDtaVencimento, [CAEDtaEnvMailLimite]=@CAEDtaEnvMailLimite, [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis, [CAEEspecial]=@CAEEspecial, [CAECCECodigo]=@CAECCECodigo, [CAEVerDados]=@CAEVerDados, [CAETipoCAEEspecial]=@CAETipoCAEEspecial, [CAESeqInHouse]=@CAESeqInHouse, [CAEMigradoInHouse]=@CAEMigradoInHouse, [CAENormaExoneracion]=@CAENormaExoneracion  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK,prmBC000A14)
					,new CursorDef("BC000A15", "DELETE FROM [TCAE001]  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK,prmBC000A15)
					,new CursorDef("BC000A16", "SELECT [CCEDescricao] AS CAECCEDescricao FROM [TNUC033] WITH (NOLOCK) WHERE [CCECodigo] = @CAECCECodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A16,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A17", "SELECT TOP 1 [CAESeq], [FxaCodigo] FROM [TCAE001Empresas] WITH (NOLOCK) WHERE [CAESeq] = @CAESeq ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A17,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A18", "SELECT T2.[CCECodigo], TM1.[CAESeq], TM1.[CAEFchHorCambiado], TM1.[CAERuc], TM1.[CAEId], TM1.[CAESerie], TM1.[CAENroIni], TM1.[CAENroFim], TM1.[CAEPadrao], TM1.[CAETipoCFE], TM1.[CAEDtaAutorizacao], TM1.[CAEDtaVencimento], TM1.[CAEDtaEnvMailLimite], TM1.[CAEQtdNroDisponiveis], TM1.[CAEEspecial], TM1.[CAECCECodigo], TM1.[CAEVerDados], TM1.[CAETipoCAEEspecial], TM1.[CAESeqInHouse], TM1.[CAEMigradoInHouse], TM1.[CAENormaExoneracion], T2.[CCEDescricao] AS CAECCEDescricao FROM ([TCAE001] TM1 WITH (NOLOCK) LEFT JOIN [TNUC033] T2 WITH (NOLOCK) ON T2.[CCECodigo] = TM1.[CAECCECodigo]) WHERE TM1.[CAESeq] = @CAESeq ORDER BY TM1.[CAESeq]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A18,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000A19", "SELECT T1.[CAESeq], T1.[FxaCodigo], T1.[EmpCAETpoEmissao], T1.[EmpCAEProxNumUtilizar], T1.[FxaApelido], T2.[EmpNomComercial], T1.[EmpCAENroIni], T1.[EmpCAENroFim], T1.[EmpCAEQtdNroDisponiveis], T1.[FxaCodigoInHouse], T1.[EmpCodigo] FROM ([TCAE001Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[CAESeq] = @CAESeq and T1.[FxaCodigo] = @FxaCodigo ORDER BY T1.[CAESeq], T1.[FxaCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A19,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A20", "SELECT [CAESeq], [FxaCodigo] FROM [TCAE001Empresas] WITH (NOLOCK) WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A20,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A21", "INSERT INTO [TCAE001Empresas]([CAESeq], [FxaCodigo], [EmpCAETpoEmissao], [EmpCAEProxNumUtilizar], [FxaApelido], [EmpCAENroIni], [EmpCAENroFim], [EmpCAEQtdNroDisponiveis], [FxaCodigoInHouse], [EmpCodigo]) VALUES(@CAESeq, @FxaCodigo, @EmpCAETpoEmissao, @EmpCAEProxNumUtilizar, @FxaApelido, @EmpCAENroIni, @EmpCAENroFim, @EmpCAEQtdNroDisponiveis, @FxaCodigoInHouse, @EmpCodigo)", GxErrorMask.GX_NOMASK,prmBC000A21)
					,new CursorDef("BC000A22", "UPDATE [TCAE001Empresas] SET [EmpCAETpoEmissao]=@EmpCAETpoEmissao, [EmpCAEProxNumUtilizar]=@EmpCAEProxNumUtilizar, [FxaApelido]=@FxaApelido, [EmpCAENroIni]=@EmpCAENroIni, [EmpCAENroFim]=@EmpCAENroFim, [EmpCAEQtdNroDisponiveis]=@EmpCAEQtdNroDisponiveis, [FxaCodigoInHouse]=@FxaCodigoInHouse, [EmpCodigo]=@EmpCodigo  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK,prmBC000A22)
					,new CursorDef("BC000A23", "DELETE FROM [TCAE001Empresas]  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK,prmBC000A23)
					,new CursorDef("BC000A24", "SELECT [EmpNomComercial] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A24,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A25", "SELECT TOP 1 [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001] WITH (NOLOCK) WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A25,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A26", "SELECT T1.[CAESeq], T1.[FxaCodigo], T1.[EmpCAETpoEmissao], T1.[EmpCAEProxNumUtilizar], T1.[FxaApelido], T2.[EmpNomComercial], T1.[EmpCAENroIni], T1.[EmpCAENroFim], T1.[EmpCAEQtdNroDisponiveis], T1.[FxaCodigoInHouse], T1.[EmpCodigo] FROM ([TCAE001Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[CAESeq] = @CAESeq ORDER BY T1.[CAESeq], T1.[FxaCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A26,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC000A27", "SELECT T1.[CAESeq], T1.[FxaCodigo], T2.[EmpNomComercial] AS FsuEmpNomComercial, T1.[FsuEmpCodigo] FROM ([TCAE001RangosSucursales] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[FsuEmpCodigo]) WHERE T1.[CAESeq] = @CAESeq and T1.[FxaCodigo] = @FxaCodigo and T1.[FsuEmpCodigo] = @FsuEmpCodigo ORDER BY T1.[CAESeq], T1.[FxaCodigo], T1.[FsuEmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A27,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A28", "SELECT [CAESeq], [FxaCodigo], [FsuEmpCodigo] FROM [TCAE001RangosSucursales] WITH (NOLOCK) WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo AND [FsuEmpCodigo] = @FsuEmpCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A28,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A29", "INSERT INTO [TCAE001RangosSucursales]([CAESeq], [FxaCodigo], [FsuEmpCodigo]) VALUES(@CAESeq, @FxaCodigo, @FsuEmpCodigo)", GxErrorMask.GX_NOMASK,prmBC000A29)
					,new CursorDef("BC000A30", "DELETE FROM [TCAE001RangosSucursales]  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo AND [FsuEmpCodigo] = @FsuEmpCodigo", GxErrorMask.GX_NOMASK,prmBC000A30)
					,new CursorDef("BC000A31", "SELECT [EmpNomComercial] AS FsuEmpNomComercial FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @FsuEmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A31,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC000A32", "SELECT T1.[CAESeq], T1.[FxaCodigo], T2.[EmpNomComercial] AS FsuEmpNomComercial, T1.[FsuEmpCodigo] FROM ([TCAE001RangosSucursales] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[FsuEmpCodigo]) WHERE T1.[CAESeq] = @CAESeq and T1.[FxaCodigo] = @FxaCodigo ORDER BY T1.[CAESeq], T1.[FxaCodigo], T1.[FsuEmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000A32,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}
		/// <summary>
		/// The interface method forwards unchanged to the class's own setParameters, so both entry
		/// points bind parameters the same way.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
		{
			setParameters( cursor, stmt, buf );
		}
		/// <summary>
		/// Cursors that return the same column layout share a case. The write cursors (11–13,
		/// 19–21, 27, 28) return no rows and have no case, and any other number leaves buf
		/// untouched. Columns are 1-based, while buffer slots count every null flag, so slot
		/// numbers run ahead of column numbers.
		/// </summary>
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// Cursors 0, 1 and 26 (BC000A2, A3, A28) each return the three branch key columns,
				// none of which is flagged as nullable.
				case 0 :
				case 1 :
				case 26 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				// Cursors 2, 5, 22 and 29 return one company name. No null flag is read, so a
				// missing name leaves only what getVarchar returns.
				case 2 :
				case 5 :
				case 22 :
				case 29 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
				// Cursors 3 and 4 return a range row. Example: column 3, EmpCAETpoEmissao, goes to
				// buf[2] with its null flag in buf[3], so column 4 lands in buf[4]. The three
				// nullable columns push column 10 (EmpCodigo) to buf[12].
				case 3 :
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((int[]) buf[6])[0] = rslt.getInt(6);
					((int[]) buf[7])[0] = rslt.getInt(7);
					((int[]) buf[8])[0] = rslt.getInt(8);
					((bool[]) buf[9])[0] = rslt.wasNull(8);
					((long[]) buf[10])[0] = rslt.getLong(9);
					((bool[]) buf[11])[0] = rslt.wasNull(9);
					((long[]) buf[12])[0] = rslt.getLong(10);
					return;
				// Cursors 6 and 7 read the full CAE row: 20 columns fill 30 slots, because columns
				// 2 and 12 to 20 each add a null flag after their value.
				case 6 :
				case 7 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((int[]) buf[6])[0] = rslt.getInt(6);
					((int[]) buf[7])[0] = rslt.getInt(7);
					((string[]) buf[8])[0] = rslt.getVarchar(8);
					((short[]) buf[9])[0] = rslt.getShort(9);
					((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
					((DateTime[]) buf[12])[0] = rslt.getGXDateTime(12);
					((bool[]) buf[13])[0] = rslt.wasNull(12);
					((int[]) buf[14])[0] = rslt.getInt(13);
					((bool[]) buf[15])[0] = rslt.wasNull(13);
					((string[]) buf[16])[0] = rslt.getVarchar(14);
					((bool[]) buf[17])[0] = rslt.wasNull(14);
					((long[]) buf[18])[0] = rslt.getLong(15);
					((bool[]) buf[19])[0] = rslt.wasNull(15);
					((long[]) buf[20])[0] = rslt.getLong(16);
					((bool[]) buf[21])[0] = rslt.wasNull(16);
					((short[]) buf[22])[0] = rslt.getShort(17);
					((bool[]) buf[23])[0] = rslt.wasNull(17);
					((long[]) buf[24])[0] = rslt.getLong(18);
					((bool[]) buf[25])[0] = rslt.wasNull(18);
					((bool[]) buf[26])[0] = rslt.getBool(19);
					((bool[]) buf[27])[0] = rslt.wasNull(19);
					((string[]) buf[28])[0] = rslt.getVarchar(20);
					((bool[]) buf[29])[0] = rslt.wasNull(20);
					return;
				// Cursors 8 and 14 read the special-code description, with a null flag in buf[1].
				case 8 :
				case 14 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
				// Cursors 9 and 16 read the joined CAE row. Its first column is T2.CCECodigo from
				// TNUC033, so every TCAE001 column sits one column later than in cases 6 and 7,
				// and the description arrives last, in column 22.
				case 9 :
				case 16 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((long[]) buf[5])[0] = rslt.getLong(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((int[]) buf[7])[0] = rslt.getInt(7);
					((int[]) buf[8])[0] = rslt.getInt(8);
					((string[]) buf[9])[0] = rslt.getVarchar(9);
					((short[]) buf[10])[0] = rslt.getShort(10);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
					((DateTime[]) buf[12])[0] = rslt.getGXDateTime(12);
					((DateTime[]) buf[13])[0] = rslt.getGXDateTime(13);
					((bool[]) buf[14])[0] = rslt.wasNull(13);
					((int[]) buf[15])[0] = rslt.getInt(14);
					((bool[]) buf[16])[0] = rslt.wasNull(14);
					((string[]) buf[17])[0] = rslt.getVarchar(15);
					((bool[]) buf[18])[0] = rslt.wasNull(15);
					((long[]) buf[19])[0] = rslt.getLong(16);
					((bool[]) buf[20])[0] = rslt.wasNull(16);
					((long[]) buf[21])[0] = rslt.getLong(17);
					((bool[]) buf[22])[0] = rslt.wasNull(17);
					((short[]) buf[23])[0] = rslt.getShort(18);
					((bool[]) buf[24])[0] = rslt.wasNull(18);
					((long[]) buf[25])[0] = rslt.getLong(19);
					((bool[]) buf[26])[0] = rslt.wasNull(19);
					((bool[]) buf[27])[0] = rslt.getBool(20);
					((bool[]) buf[28])[0] = rslt.wasNull(20);
					((string[]) buf[29])[0] = rslt.getVarchar(21);
					((bool[]) buf[30])[0] = rslt.wasNull(21);
					((string[]) buf[31])[0] = rslt.getVarchar(22);
					((bool[]) buf[32])[0] = rslt.wasNull(22);
					return;
				// Cursor 10 only confirms that the CAE exists, so reading CAESeq is all it needs.
				case 10 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// Cursors 15 and 18 return a range key; for cursor 15 a row means the CAE still
				// has ranges.
				case 15 :
				case 18 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// Cursors 17 and 24 return a range plus the company's EmpNomComercial in column 6.
				// From that column on, values land in buf one slot later than in cases 3 and 4, up
				// to EmpCodigo in buf[13].
				case 17 :
				case 24 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((int[]) buf[7])[0] = rslt.getInt(7);
					((int[]) buf[8])[0] = rslt.getInt(8);
					((int[]) buf[9])[0] = rslt.getInt(9);
					((bool[]) buf[10])[0] = rslt.wasNull(9);
					((long[]) buf[11])[0] = rslt.getLong(10);
					((bool[]) buf[12])[0] = rslt.wasNull(10);
					((long[]) buf[13])[0] = rslt.getLong(11);
					return;
				// Cursor 23 returns the key of the first receipt that uses the range: EmpCodigo,
				// CFEtipo, CFESerie and CFENumero.
				case 23 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
				// Cursors 25 and 30 return a branch with its name; the company code sits last, in
				// column 4 and buf[3].
				case 25 :
				case 30 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
			}
		}

	}

}
