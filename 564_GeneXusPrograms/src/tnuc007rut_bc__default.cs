/*
 * Defines the SQL Server statements and parameter lists that a business component uses to read,
 * lock, insert, update and delete a RUT row in TNUC007RUT and the rows of its four level tables.
 * It also defines lookups into TNUC008 and TNUC048, and one-row probes into other tables that
 * carry the same RUT. getCursors wraps each definition in a ForEachCursor for a SELECT or an
 * UpdateCursor for an INSERT, UPDATE or DELETE, so a definition's position in the array is its
 * cursor number. The data layer runs a cursor by number, passing values in the parameter order
 * given here, then calls getResults with that number to copy each fetched row into the caller's
 * buffers. The definitions are built once into a static array that every instance shares.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the business component tnuc007rut_bc (335_GeneXusPrograms/src/tnuc007rut_bc*.cs): the RUTs table
	/// TNUC007RUT keyed by EmpRuc (with its schema's version and web service from TNUC008), its levels TareasAgendadas,
	/// Notificacoes, Informes and Soluciones (TNUC007RUT<level>; a solution's software name from TNUC048), and the tables
	/// whose rows keep a RUT from being deleted (cursor 30 stands for a table of receivers' codes that the schema does not create: it is never run).
	/// </summary>
	public class tnuc007rut_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built lazily by cursorDefinitions and then kept for the life of the process. Because it
		/// is static, every instance and every getCursors call share the same CursorDef objects.
		/// Its index order is the cursor numbering that getResults and the callers depend on.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns 59 new cursor wrappers, one per definition and in definition order, so cursor N
		/// always wraps def[N]. The wrapper type follows the statement: SELECTs get ForEachCursor,
		/// and the write statements at indices 14–16, 36–38, 42–44, 48–50 and 54–56 get
		/// UpdateCursor. If a definition is inserted, removed or reordered without changing this
		/// list and the getResults switch to match, every later number points at the wrong
		/// statement.
		/// </summary>
		public virtual ICursor[] getCursors( )
		{
			// Must run before def is indexed below. def stays null until this call builds it, and
			// indexing a null array would throw NullReferenceException.
			cursorDefinitions();
			// Only the wrappers are new on each call. The CursorDef objects inside them are the
			// shared static ones, so any state kept in a definition is common to all cursors built
			// from it.
			return new Cursor[]{ 
				new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4])
				,new ForEachCursor(def[5]), new ForEachCursor(def[6]), new ForEachCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9])
				,new ForEachCursor(def[10]), new ForEachCursor(def[11]), new ForEachCursor(def[12]), new ForEachCursor(def[13]), new UpdateCursor(def[14])
				,new UpdateCursor(def[15]), new UpdateCursor(def[16]), new ForEachCursor(def[17]), new ForEachCursor(def[18]), new ForEachCursor(def[19])
				,new ForEachCursor(def[20]), new ForEachCursor(def[21]), new ForEachCursor(def[22]), new ForEachCursor(def[23]), new ForEachCursor(def[24])
				,new ForEachCursor(def[25]), new ForEachCursor(def[26]), new ForEachCursor(def[27]), new ForEachCursor(def[28]), new ForEachCursor(def[29])
				,new ForEachCursor(def[30]), new ForEachCursor(def[31]), new ForEachCursor(def[32]), new ForEachCursor(def[33]), new ForEachCursor(def[34])
				,new ForEachCursor(def[35]), new UpdateCursor(def[36]), new UpdateCursor(def[37]), new UpdateCursor(def[38]), new ForEachCursor(def[39])
				,new ForEachCursor(def[40]), new ForEachCursor(def[41]), new UpdateCursor(def[42]), new UpdateCursor(def[43]), new UpdateCursor(def[44])
				,new ForEachCursor(def[45]), new ForEachCursor(def[46]), new ForEachCursor(def[47]), new UpdateCursor(def[48]), new UpdateCursor(def[49])
				,new UpdateCursor(def[50]), new ForEachCursor(def[51]), new ForEachCursor(def[52]), new ForEachCursor(def[53]), new UpdateCursor(def[54])
				,new UpdateCursor(def[55]), new UpdateCursor(def[56]), new ForEachCursor(def[57]), new ForEachCursor(def[58])
			};
		}
		/// <summary>
		/// Fills def with 59 CursorDef entries. Each entry pairs a statement name, its SQL text and
		/// an array of ParDef descriptions, where a ParDef gives name, GXType, length and decimals.
		/// The text uses SQL Server syntax: bracketed identifiers, TOP 1, and the table hints WITH
		/// (UPDLOCK) and WITH (NOLOCK). An UPDLOCK read takes an update lock, so the row cannot
		/// change between that read and a write later in the same transaction. A NOLOCK read takes
		/// no shared locks and can return rows that are not yet committed.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Guards the one-time build. Later calls leave the existing array alone, so the SQL
			// and parameter lists are fixed once the first instance asks for cursors.
			if ( def == null )
			{
				// Key of a Soluciones row: the RUT as a fixed-width 12-character NChar, plus the
				// solution number as Int64. Cursor 0 uses this key to read status, inactivation
				// date and number under UPDLOCK, which holds the row before a change to it.
				Object[] prmBC00122;
				prmBC00122 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@SolSequencial",GXType.Int64,10,0)
				} ;
				// Same key for cursor 1, the NOLOCK twin of cursor 0. It reads the same four
				// columns without holding any lock.
				Object[] prmBC00123;
				prmBC00123 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@SolSequencial",GXType.Int64,10,0)
				} ;
				// Takes only the solution number. Cursor 2 fetches SolNomSoftware from TNUC048 for
				// that number, which also shows whether the referenced solution row exists.
				Object[] prmBC00124;
				prmBC00124 = new Object[] {
				new ParDef("@SolSequencial",GXType.Int64,10,0)
				} ;
				// Key of an Informes row: the RUT plus the report type as Int16. Cursor 3 reads
				// the row's send flag and last-sent date under UPDLOCK.
				Object[] prmBC00125;
				prmBC00125 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpInfTipo",GXType.Int16,4,0)
				} ;
				// Same key for cursor 4, which reads the same Informes columns under NOLOCK.
				Object[] prmBC00126;
				prmBC00126 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpInfTipo",GXType.Int16,4,0)
				} ;
				// Key of a Notificacoes row: the RUT plus the action code as Int16. Cursor 5 reads
				// the row's mode under UPDLOCK.
				Object[] prmBC00127;
				prmBC00127 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpNotAcao",GXType.Int16,4,0)
				} ;
				// Same key for cursor 6, which reads the same Notificacoes row under NOLOCK.
				Object[] prmBC00128;
				prmBC00128 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpNotAcao",GXType.Int16,4,0)
				} ;
				// Key of a TareasAgendadas row: the RUT plus the task type as Int16. Cursor 7
				// reads the task's status, start date and attempt count under UPDLOCK.
				Object[] prmBC00129;
				prmBC00129 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpTarTipo",GXType.Int16,4,0)
				} ;
				// Same key for cursor 8, which reads the same task columns under NOLOCK.
				Object[] prmBC001210;
				prmBC001210 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpTarTipo",GXType.Int16,4,0)
				} ;
				// RUT only. Cursor 9 reads all 72 columns of the TNUC007RUT row under UPDLOCK, the
				// locked read of the parent row.
				Object[] prmBC001211;
				prmBC001211 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// RUT only. Cursor 10 reads the same 72 columns under NOLOCK.
				Object[] prmBC001212;
				prmBC001212 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// The schema code is marked Nullable, so a RUT with no schema can pass a database
				// null. Cursor 11 reads EsqVerCFE and EsqWsvCodigo from TNUC008. Under SQL
				// Server's default ANSI null handling, comparing with a null code matches no row,
				// so a null code yields an empty result.
				Object[] prmBC001213;
				prmBC001213 = new Object[] {
				new ParDef("@EsqCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// RUT only. Cursor 12 reads the RUT row together with the schema columns through a
				// LEFT JOIN, so the row comes back even when EmpEsqCodigo is null or has no
				// TNUC008 match. The joined EsqVerCFE sits at column 42 and EsqWsvCodigo at column
				// 74, which shifts later columns one place compared with cursor 10.
				Object[] prmBC001214;
				prmBC001214 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// RUT only. Cursor 13 selects just EmpRuc, so a returned row only tells the caller
				// that the key is already present.
				Object[] prmBC001215;
				prmBC001215 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 14 inserts a RUT row with 72 parameters, in the same order as the column
				// list and VALUES placeholders, starting with EmpRuc. Optional columns carry
				// Nullable=true so a database null can be sent. Some are declared without it:
				// EmpRazSocial, EmpEmailTimeout, the two Estado flags, the Google/OAuth switches,
				// EmpEmlEntAuthMethod, RutWebSincronizar, EmpSite, EmpVldNumReferencia, EmpStatus
				// and the four EmpEmision flags. The template columns use length 2097152.
				Object[] prmBC001216;
				prmBC001216 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpRazSocial",GXType.NVarChar,150,0) ,
				new ParDef("@EmpResNumero",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpResMes",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpEmlTplPDFRecibo",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpEmlTplXMLPDFRecibo",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpResAno",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpEmlAssXMLPDFRecibo",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlAssPDFRecibo",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@RutResFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpEmlTplXMLRecibo",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpEmlAssXMLRecibo",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmailUser",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpEmailRemetente",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpEmailSenha",GXType.NVarChar,250,0){Nullable=true} ,
				new ParDef("@EmpEmailHost",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpEmailSSL",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpEmailAutentica",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpEmailPort",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@EmpEmailTimeout",GXType.Int64,18,0) ,
				new ParDef("@EmpEmailArchivos",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpEmailEstado",GXType.NVarChar,1,0) ,
				new ParDef("@EmpEmailIsGoogle",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmailIsOAuth",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmailAuthContaSeq",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@EmpEmailResponsavelRUT",GXType.NVarChar,300,0){Nullable=true} ,
				new ParDef("@EmpEmlEntUser",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpEmlEntSenha",GXType.NVarChar,250,0){Nullable=true} ,
				new ParDef("@EmpEmlEntHost",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpEmlEntPort",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@EmpEmlEntSSL",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpEmlEntAuthMethod",GXType.Int16,4,0) ,
				new ParDef("@EmpEmlEntMailKitAuth",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpEmlEntAutentica",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpEmlEntGravar",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpEmlEntDirGravar",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlEstado",GXType.NVarChar,1,0) ,
				new ParDef("@EmpEmlIsGoogle",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmlIsOAuth",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmlAuthContaSeq",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@EmpGirMonEmissor",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@RutWebSincronizar",GXType.Boolean,4,0) ,
				new ParDef("@EmpSite",GXType.NVarChar,300,0) ,
				new ParDef("@EmpVldNumReferencia",GXType.NVarChar,1,0) ,
				new ParDef("@EmpEmlAssCFEEntEmpresas",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlTplCFEEntEmpresas",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpEmlAssCFERepImpresa",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlTplCFERepImpresa",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpEmlAssCFEXMLPDF",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlTplCFEXMLPDF",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpEmlAssAcsRecibo",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlTplAcsRecibo",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpEmlAssAceptacion",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlTplAceptacion",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpEmlAssAnulacion",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlTplAnulacion",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpStatus",GXType.Int16,4,0) ,
				new ParDef("@EmpCFERecConfirmacao",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpEmlQtdDownload",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpContriExonerado",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpNormaExoneracion",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@EmpIvaAlDia",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpVOCChave",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpVerDados",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@EmpResDia",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpRutMigradoInHouse",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@EmpEmisionDigitacion",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmisionWS",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmisionConector",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmisionBD",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmailNombreRemetente",GXType.NVarChar,30,0){Nullable=true} ,
				new ParDef("@EmpEsqCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Cursor 15 updates the RUT row. The 71 non-key columns come in SET order, and
				// EmpRuc comes last for the WHERE clause, so the key is never rewritten. A caller
				// must supply values in exactly this order; moving EmpRuc to the front would bind
				// every value to the wrong column.
				Object[] prmBC001217;
				prmBC001217 = new Object[] {
				new ParDef("@EmpRazSocial",GXType.NVarChar,150,0) ,
				new ParDef("@EmpResNumero",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpResMes",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpEmlTplPDFRecibo",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpEmlTplXMLPDFRecibo",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpResAno",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpEmlAssXMLPDFRecibo",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlAssPDFRecibo",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@RutResFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpEmlTplXMLRecibo",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpEmlAssXMLRecibo",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmailUser",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpEmailRemetente",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpEmailSenha",GXType.NVarChar,250,0){Nullable=true} ,
				new ParDef("@EmpEmailHost",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpEmailSSL",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpEmailAutentica",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpEmailPort",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@EmpEmailTimeout",GXType.Int64,18,0) ,
				new ParDef("@EmpEmailArchivos",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpEmailEstado",GXType.NVarChar,1,0) ,
				new ParDef("@EmpEmailIsGoogle",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmailIsOAuth",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmailAuthContaSeq",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@EmpEmailResponsavelRUT",GXType.NVarChar,300,0){Nullable=true} ,
				new ParDef("@EmpEmlEntUser",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpEmlEntSenha",GXType.NVarChar,250,0){Nullable=true} ,
				new ParDef("@EmpEmlEntHost",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpEmlEntPort",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@EmpEmlEntSSL",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpEmlEntAuthMethod",GXType.Int16,4,0) ,
				new ParDef("@EmpEmlEntMailKitAuth",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpEmlEntAutentica",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpEmlEntGravar",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpEmlEntDirGravar",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlEstado",GXType.NVarChar,1,0) ,
				new ParDef("@EmpEmlIsGoogle",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmlIsOAuth",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmlAuthContaSeq",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@EmpGirMonEmissor",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@RutWebSincronizar",GXType.Boolean,4,0) ,
				new ParDef("@EmpSite",GXType.NVarChar,300,0) ,
				new ParDef("@EmpVldNumReferencia",GXType.NVarChar,1,0) ,
				new ParDef("@EmpEmlAssCFEEntEmpresas",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlTplCFEEntEmpresas",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpEmlAssCFERepImpresa",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlTplCFERepImpresa",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpEmlAssCFEXMLPDF",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlTplCFEXMLPDF",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpEmlAssAcsRecibo",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlTplAcsRecibo",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpEmlAssAceptacion",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlTplAceptacion",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpEmlAssAnulacion",GXType.NVarChar,500,0){Nullable=true} ,
				new ParDef("@EmpEmlTplAnulacion",GXType.NVarChar,2097152,0){Nullable=true} ,
				new ParDef("@EmpStatus",GXType.Int16,4,0) ,
				new ParDef("@EmpCFERecConfirmacao",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpEmlQtdDownload",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpContriExonerado",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpNormaExoneracion",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@EmpIvaAlDia",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@EmpVOCChave",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@EmpVerDados",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("@EmpResDia",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@EmpRutMigradoInHouse",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@EmpEmisionDigitacion",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmisionWS",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmisionConector",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmisionBD",GXType.Boolean,4,0) ,
				new ParDef("@EmpEmailNombreRemetente",GXType.NVarChar,30,0){Nullable=true} ,
				new ParDef("@EmpEsqCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// RUT only. Cursor 16 deletes the TNUC007RUT row. The statement touches only this
				// table; the four level tables have their own DELETE cursors at 38, 44, 50 and 56.
				Object[] prmBC001218;
				prmBC001218 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 17 runs the same TNUC008 lookup as cursor 11, with its own parameter
				// array. getResults reads both cursors through the same case.
				Object[] prmBC001219;
				prmBC001219 = new Object[] {
				new ParDef("@EsqCodigo",GXType.Int64,10,0){Nullable=true}
				} ;
				// Cursor 18 is a probe: TOP 1 returns at most one ReqGUID from TNUC034 whose
				// ReqRuc equals the given RUT. The caller only needs to know whether any such row
				// exists, not how many.
				Object[] prmBC001220;
				prmBC001220 = new Object[] {
				new ParDef("@ReqRuc",GXType.NChar,12,0)
				} ;
				// Cursor 19 probes TNUC021 by FilRuc and returns at most one EmpCodigo and
				// FilSequencial pair.
				Object[] prmBC001221;
				prmBC001221 = new Object[] {
				new ParDef("@FilRuc",GXType.NChar,12,0)
				} ;
				// Cursor 20 probes TNUC009 by RepEmpRuc and returns at most one RepCodigo and
				// RepTipo.
				Object[] prmBC001222;
				prmBC001222 = new Object[] {
				new ParDef("@RepEmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 21 probes TNUC010 by LogRuc and returns at most one LogSequencial.
				Object[] prmBC001223;
				prmBC001223 = new Object[] {
				new ParDef("@LogRuc",GXType.NChar,12,0)
				} ;
				// Cursor 22 probes TNUC007 by EmpRuc and returns at most one EmpCodigo.
				Object[] prmBC001224;
				prmBC001224 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 23 probes TNUC044 by EmpRuc and returns the RUT and one ModCFECod.
				Object[] prmBC001225;
				prmBC001225 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 24 probes TNUC032 by EmpRuc and returns the RUT and one PrmCodigo.
				Object[] prmBC001226;
				prmBC001226 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 25 probes TENT001 by EmpRuc and returns one row's RUT, EntRutEmi,
				// EntTipo, EntSerie and EntNumero.
				Object[] prmBC001227;
				prmBC001227 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 26 probes TNUC027 by EmpRuc and returns the RUT and one CadMndCodigo.
				Object[] prmBC001228;
				prmBC001228 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 27 probes TNUC025 by EmpRuc and returns the RUT, WebXMLTipo and
				// WebXMLCodigo.
				Object[] prmBC001229;
				prmBC001229 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 28 probes TNUC019 by EmpRuc and returns the RUT and one CadIteCodigo.
				Object[] prmBC001230;
				prmBC001230 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 29 probes TNUC018 by EmpRuc and returns the RUT and one CadRcpCodigo.
				Object[] prmBC001231;
				prmBC001231 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// The RUT is bound, but the constant 1 = 0 in the WHERE clause makes the result of
				// cursor 30 empty whatever value is passed.
				Object[] prmBC001232;
				prmBC001232 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 31 probes TNUC007Certificados by EmpRuc and returns the RUT and one
				// CerSequencial.
				Object[] prmBC001233;
				prmBC001233 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 32 probes TNUC005 by EmpRuc and returns the RUT and one PerCodigo.
				Object[] prmBC001234;
				prmBC001234 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 33 has the same SQL as cursor 12: the RUT row with the LEFT JOINed schema
				// columns. Only the arguments after the parameter array differ (100 instead of 1,
				// and a final false). Since EmpRuc is the whole key, the ORDER BY still yields at
				// most one row.
				Object[] prmBC001235;
				prmBC001235 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 34 reads one TareasAgendadas row, ordered by its key, with the same five
				// columns as cursors 7 and 8.
				Object[] prmBC001236;
				prmBC001236 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpTarTipo",GXType.Int16,4,0)
				} ;
				// Cursor 35 selects only the two key columns of a TareasAgendadas row, so a result
				// only shows that the key is taken.
				Object[] prmBC001237;
				prmBC001237 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpTarTipo",GXType.Int16,4,0)
				} ;
				// Cursor 36 inserts a task with RUT, type, status, start date and attempt count,
				// in the order of the column list. The status is a one-character value without
				// Nullable. The start date and attempt count may be null.
				Object[] prmBC001238;
				prmBC001238 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpTarTipo",GXType.Int16,4,0) ,
				new ParDef("@EmpTarStatus",GXType.NVarChar,1,0) ,
				new ParDef("@EmpTarDataInicio",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpTarQtdIntentos",GXType.Int64,10,0){Nullable=true}
				} ;
				// Cursor 37 updates a task. The three changed columns come first and the two-part
				// key comes last, matching the order of the SET and WHERE placeholders.
				Object[] prmBC001239;
				prmBC001239 = new Object[] {
				new ParDef("@EmpTarStatus",GXType.NVarChar,1,0) ,
				new ParDef("@EmpTarDataInicio",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpTarQtdIntentos",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpTarTipo",GXType.Int16,4,0)
				} ;
				// Cursor 38 deletes the single task identified by RUT and type.
				Object[] prmBC001240;
				prmBC001240 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpTarTipo",GXType.Int16,4,0)
				} ;
				// RUT only. Cursor 39 lists every task of the RUT in task-type order, which is how
				// the level's rows are loaded together.
				Object[] prmBC001241;
				prmBC001241 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 40 reads one Notificacoes row by RUT and action, with columns ordered by
				// key.
				Object[] prmBC001242;
				prmBC001242 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpNotAcao",GXType.Int16,4,0)
				} ;
				// Cursor 41 selects only the key of a Notificacoes row, to show whether it exists.
				Object[] prmBC001243;
				prmBC001243 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpNotAcao",GXType.Int16,4,0)
				} ;
				// Cursor 42 inserts a notification with RUT, action and mode. None of the three is
				// declared Nullable.
				Object[] prmBC001244;
				prmBC001244 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpNotAcao",GXType.Int16,4,0) ,
				new ParDef("@EmpNotModo",GXType.Int16,4,0)
				} ;
				// Cursor 43 updates a notification. Mode comes first for the SET clause, then RUT
				// and action for the WHERE clause.
				Object[] prmBC001245;
				prmBC001245 = new Object[] {
				new ParDef("@EmpNotModo",GXType.Int16,4,0) ,
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpNotAcao",GXType.Int16,4,0)
				} ;
				// Cursor 44 deletes the one notification identified by RUT and action.
				Object[] prmBC001246;
				prmBC001246 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpNotAcao",GXType.Int16,4,0)
				} ;
				// RUT only. Cursor 45 lists every notification of the RUT in action order.
				Object[] prmBC001247;
				prmBC001247 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 46 reads one Informes row by RUT and report type.
				Object[] prmBC001248;
				prmBC001248 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpInfTipo",GXType.Int16,4,0)
				} ;
				// Cursor 47 selects only the key of an Informes row, to show whether it exists.
				Object[] prmBC001249;
				prmBC001249 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpInfTipo",GXType.Int16,4,0)
				} ;
				// Cursor 48 inserts a report setting. The one-character send flag has no Nullable;
				// the last-sent date may be null.
				Object[] prmBC001250;
				prmBC001250 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpInfTipo",GXType.Int16,4,0) ,
				new ParDef("@EmpInfEnviar",GXType.NVarChar,1,0) ,
				new ParDef("@EmpInfDatUltimo",GXType.DateTime,8,5){Nullable=true}
				} ;
				// Cursor 49 updates a report setting. The send flag and date come first, then the
				// RUT and report type for the WHERE clause.
				Object[] prmBC001251;
				prmBC001251 = new Object[] {
				new ParDef("@EmpInfEnviar",GXType.NVarChar,1,0) ,
				new ParDef("@EmpInfDatUltimo",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpInfTipo",GXType.Int16,4,0)
				} ;
				// Cursor 50 deletes the one report setting identified by RUT and report type.
				Object[] prmBC001252;
				prmBC001252 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpInfTipo",GXType.Int16,4,0)
				} ;
				// RUT only. Cursor 51 lists every report setting of the RUT in report-type order.
				Object[] prmBC001253;
				prmBC001253 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Cursor 52 reads one Soluciones row with its software name through an INNER JOIN
				// on TNUC048. A solution whose SolSequencial has no TNUC048 row is not returned
				// here, even though cursor 1 would still find it.
				Object[] prmBC001254;
				prmBC001254 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@SolSequencial",GXType.Int64,10,0)
				} ;
				// Cursor 53 selects only RUT and solution number, to show whether that Soluciones
				// key exists.
				Object[] prmBC001255;
				prmBC001255 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@SolSequencial",GXType.Int64,10,0)
				} ;
				// The key is split here: RUT first, SolSequencial last, because the INSERT column
				// list of cursor 54 names SolSequencial after status and date. The inactivation
				// date is declared without Nullable.
				Object[] prmBC001256;
				prmBC001256 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpSolStatus",GXType.NVarChar,1,0) ,
				new ParDef("@EmpSolDtaInativacao",GXType.DateTime,8,5) ,
				new ParDef("@SolSequencial",GXType.Int64,10,0)
				} ;
				// Cursor 55 updates a solution. Status and date come first, then RUT and number
				// for the WHERE clause.
				Object[] prmBC001257;
				prmBC001257 = new Object[] {
				new ParDef("@EmpSolStatus",GXType.NVarChar,1,0) ,
				new ParDef("@EmpSolDtaInativacao",GXType.DateTime,8,5) ,
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@SolSequencial",GXType.Int64,10,0)
				} ;
				// Cursor 56 deletes the one Soluciones row identified by RUT and solution number.
				Object[] prmBC001258;
				prmBC001258 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@SolSequencial",GXType.Int64,10,0)
				} ;
				// Cursor 57 repeats the TNUC048 software-name lookup of cursor 2, with its own
				// parameter array.
				Object[] prmBC001259;
				prmBC001259 = new Object[] {
				new ParDef("@SolSequencial",GXType.Int64,10,0)
				} ;
				// RUT only. Cursor 58 lists every solution of the RUT with its software name,
				// ordered by number. The INNER JOIN drops any solution without a TNUC048 row.
				Object[] prmBC001260;
				prmBC001260 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0)
				} ;
				// Index order here is the cursor numbering. Each name's numeric suffix after
				// BC0012 is the index plus 2: index 0 is BC00122, and index 33 is BC001235. SELECT
				// entries pass extra arguments after the parameter array: 100 for the five
				// whole-RUT listings (33, 39, 45, 51, 58) and 1 for every other read. Write
				// entries pass only name, SQL, error mask and parameters.
				def= new CursorDef[] {
					new CursorDef("BC00122", "SELECT [EmpRuc], [EmpSolStatus], [EmpSolDtaInativacao], [SolSequencial] FROM [TNUC007RUTSoluciones] WITH (UPDLOCK) WHERE [EmpRuc] = @EmpRuc AND [SolSequencial] = @SolSequencial ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00122,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00123", "SELECT [EmpRuc], [EmpSolStatus], [EmpSolDtaInativacao], [SolSequencial] FROM [TNUC007RUTSoluciones] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [SolSequencial] = @SolSequencial ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00123,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC00124", "SELECT [SolNomSoftware] FROM [TNUC048] WITH (NOLOCK) WHERE [SolSequencial] = @SolSequencial ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00124,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC00125", "SELECT [EmpRuc], [EmpInfTipo], [EmpInfEnviar], [EmpInfDatUltimo] FROM [TNUC007RUTInformes] WITH (UPDLOCK) WHERE [EmpRuc] = @EmpRuc AND [EmpInfTipo] = @EmpInfTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00125,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00126", "SELECT [EmpRuc], [EmpInfTipo], [EmpInfEnviar], [EmpInfDatUltimo] FROM [TNUC007RUTInformes] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EmpInfTipo] = @EmpInfTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00126,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC00127", "SELECT [EmpRuc], [EmpNotAcao], [EmpNotModo] FROM [TNUC007RUTNotificacoes] WITH (UPDLOCK) WHERE [EmpRuc] = @EmpRuc AND [EmpNotAcao] = @EmpNotAcao ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00127,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC00128", "SELECT [EmpRuc], [EmpNotAcao], [EmpNotModo] FROM [TNUC007RUTNotificacoes] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EmpNotAcao] = @EmpNotAcao ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00128,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC00129", "SELECT [EmpRuc], [EmpTarTipo], [EmpTarStatus], [EmpTarDataInicio], [EmpTarQtdIntentos] FROM [TNUC007RUTTareasAgendadas] WITH (UPDLOCK) WHERE [EmpRuc] = @EmpRuc AND [EmpTarTipo] = @EmpTarTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00129,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001210", "SELECT [EmpRuc], [EmpTarTipo], [EmpTarStatus], [EmpTarDataInicio], [EmpTarQtdIntentos] FROM [TNUC007RUTTareasAgendadas] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EmpTarTipo] = @EmpTarTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001210,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001211", "SELECT [EmpRuc], [EmpRazSocial], [EmpResNumero], [EmpResMes], [EmpEmlTplPDFRecibo], [EmpEmlTplXMLPDFRecibo], [EmpResAno], [EmpEmlAssXMLPDFRecibo], [EmpEmlAssPDFRecibo], [RutResFchHorCambiado], [EmpEmlTplXMLRecibo], [EmpEmlAssXMLRecibo], [EmpEmailUser], [EmpEmailRemetente], [EmpEmailSenha], [EmpEmailHost], [EmpEmailSSL], [EmpEmailAutentica], [EmpEmailPort], [EmpEmailTimeout], [EmpEmailArchivos], [EmpEmailEstado], [EmpEmailIsGoogle], [EmpEmailIsOAuth], [EmpEmailAuthContaSeq], [EmpEmailResponsavelRUT], [EmpEmlEntUser], [EmpEmlEntSenha], [EmpEmlEntHost], [EmpEmlEntPort], [EmpEmlEntSSL], [EmpEmlEntAuthMethod], [EmpEmlEntMailKitAuth], [EmpEmlEntAutentica], [EmpEmlEntGravar], [EmpEmlEntDirGravar], [EmpEmlEstado], [EmpEmlIsGoogle], [EmpEmlIsOAuth], [EmpEmlAuthContaSeq], [EmpGirMonEmissor], [RutWebSincronizar], [EmpSite], [EmpVldNumReferencia], [EmpEmlAssCFEEntEmpresas], [EmpEmlTplCFEEntEmpresas], [EmpEmlAssCFERepImpresa], [EmpEmlTplCFERepImpresa], [EmpEmlAssCFEXMLPDF], [EmpEmlTplCFEXMLPDF], [EmpEmlAssAcsRecibo], [EmpEmlTplAcsRecibo], [EmpEmlAssAceptacion], [EmpEmlTplAceptacion], [EmpEmlAssAnulacion], [EmpEmlTplAnulacion], [EmpStatus], [EmpCFERecConfirmacao], [EmpEmlQtdDownload], [EmpContriExonerado], [EmpNormaExoneracion], [EmpIvaAlDia], [EmpVOCChave], [EmpVerDados], [EmpResDia], [EmpRutMigradoInHouse], [EmpEmisionDigitacion], [EmpEmisionWS], [EmpEmisionConector], [EmpEmisionBD], [EmpEmailNombreRemetente], [EmpEsqCodigo] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001211,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001212", "SELECT [EmpRuc], [EmpRazSocial], [EmpResNumero], [EmpResMes], [EmpEmlTplPDFRecibo], [EmpEmlTplXMLPDFRecibo], [EmpResAno], [EmpEmlAssXMLPDFRecibo], [EmpEmlAssPDFRecibo], [RutResFchHorCambiado], [EmpEmlTplXMLRecibo], [EmpEmlAssXMLRecibo], [EmpEmailUser], [EmpEmailRemetente], [EmpEmailSenha], [EmpEmailHost], [EmpEmailSSL], [EmpEmailAutentica], [EmpEmailPort], [EmpEmailTimeout], [EmpEmailArchivos], [EmpEmailEstado], [EmpEmailIsGoogle], [EmpEmailIsOAuth], [EmpEmailAuthContaSeq], [EmpEmailResponsavelRUT], [EmpEmlEntUser], [EmpEmlEntSenha], [EmpEmlEntHost], [EmpEmlEntPort], [EmpEmlEntSSL], [EmpEmlEntAuthMethod], [EmpEmlEntMailKitAuth], [EmpEmlEntAutentica], [EmpEmlEntGravar], [EmpEmlEntDirGravar], [EmpEmlEstado], [EmpEmlIsGoogle], [EmpEmlIsOAuth], [EmpEmlAuthContaSeq], [EmpGirMonEmissor], [RutWebSincronizar], [EmpSite], [EmpVldNumReferencia], [EmpEmlAssCFEEntEmpresas], [EmpEmlTplCFEEntEmpresas], [EmpEmlAssCFERepImpresa], [EmpEmlTplCFERepImpresa], [EmpEmlAssCFEXMLPDF], [EmpEmlTplCFEXMLPDF], [EmpEmlAssAcsRecibo], [EmpEmlTplAcsRecibo], [EmpEmlAssAceptacion], [EmpEmlTplAceptacion], [EmpEmlAssAnulacion], [EmpEmlTplAnulacion], [EmpStatus], [EmpCFERecConfirmacao], [EmpEmlQtdDownload], [EmpContriExonerado], [EmpNormaExoneracion], [EmpIvaAlDia], [EmpVOCChave], [EmpVerDados], [EmpResDia], [EmpRutMigradoInHouse], [EmpEmisionDigitacion], [EmpEmisionWS], [EmpEmisionConector], [EmpEmisionBD], [EmpEmailNombreRemetente], [EmpEsqCodigo] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001212,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001213", "SELECT [EsqVerCFE], [EsqWsvCodigo] FROM [TNUC008] WITH (NOLOCK) WHERE [EsqCodigo] = @EsqCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001213,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001214", "SELECT TM1.[EmpRuc], TM1.[EmpRazSocial], TM1.[EmpResNumero], TM1.[EmpResMes], TM1.[EmpEmlTplPDFRecibo], TM1.[EmpEmlTplXMLPDFRecibo], TM1.[EmpResAno], TM1.[EmpEmlAssXMLPDFRecibo], TM1.[EmpEmlAssPDFRecibo], TM1.[RutResFchHorCambiado], TM1.[EmpEmlTplXMLRecibo], TM1.[EmpEmlAssXMLRecibo], TM1.[EmpEmailUser], TM1.[EmpEmailRemetente], TM1.[EmpEmailSenha], TM1.[EmpEmailHost], TM1.[EmpEmailSSL], TM1.[EmpEmailAutentica], TM1.[EmpEmailPort], TM1.[EmpEmailTimeout], TM1.[EmpEmailArchivos], TM1.[EmpEmailEstado], TM1.[EmpEmailIsGoogle], TM1.[EmpEmailIsOAuth], TM1.[EmpEmailAuthContaSeq], TM1.[EmpEmailResponsavelRUT], TM1.[EmpEmlEntUser], TM1.[EmpEmlEntSenha], TM1.[EmpEmlEntHost], TM1.[EmpEmlEntPort], TM1.[EmpEmlEntSSL], TM1.[EmpEmlEntAuthMethod], TM1.[EmpEmlEntMailKitAuth], TM1.[EmpEmlEntAutentica], TM1.[EmpEmlEntGravar], TM1.[EmpEmlEntDirGravar], TM1.[EmpEmlEstado], TM1.[EmpEmlIsGoogle], TM1.[EmpEmlIsOAuth], TM1.[EmpEmlAuthContaSeq], TM1.[EmpGirMonEmissor], T2.[EsqVerCFE], TM1.[RutWebSincronizar], TM1.[EmpSite], TM1.[EmpVldNumReferencia], TM1.[EmpEmlAssCFEEntEmpresas], TM1.[EmpEmlTplCFEEntEmpresas], TM1.[EmpEmlAssCFERepImpresa], TM1.[EmpEmlTplCFERepImpresa], TM1.[EmpEmlAssCFEXMLPDF], TM1.[EmpEmlTplCFEXMLPDF], TM1.[EmpEmlAssAcsRecibo], TM1.[EmpEmlTplAcsRecibo], TM1.[EmpEmlAssAceptacion], TM1.[EmpEmlTplAceptacion], TM1.[EmpEmlAssAnulacion], TM1.[EmpEmlTplAnulacion], TM1.[EmpStatus], TM1.[EmpCFERecConfirmacao], TM1.[EmpEmlQtdDownload], TM1.[EmpContriExonerado], TM1.[EmpNormaExoneracion], TM1.[EmpIvaAlDia], TM1.[EmpVOCChave], TM1.[EmpVerDados], TM1.[EmpResDia], TM1.[EmpRutMigradoInHouse], TM1.[EmpEmisionDigitacion], TM1.[EmpEmisionWS], TM1.[EmpEmisionConector], TM1.[EmpEmisionBD], TM1.[EmpEmailNombreRemetente], TM1.[EmpEsqCodigo], T2.[EsqWsvCodigo] FROM ([TNUC007RUT] TM1 WITH (NOLOCK) LEFT JOIN [TNUC008] T2 WITH (NOLOCK) ON T2.[EsqCodigo] = TM1.[EmpEsqCodigo]) WHERE TM1.[EmpRuc] = @EmpRuc ORDER BY TM1.[EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001214,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001215", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001215,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001216", "INSERT INTO [TNUC007RUT]([EmpRuc], [EmpRazSocial], [EmpResNumero], [EmpResMes], [EmpEmlTplPDFRecibo], [EmpEmlTplXMLPDFRecibo], [EmpResAno], [EmpEmlAssXMLPDFRecibo], [EmpEmlAssPDFRecibo], [RutResFchHorCambiado], [EmpEmlTplXMLRecibo], [EmpEmlAssXMLRecibo], [EmpEmailUser], [EmpEmailRemetente], [EmpEmailSenha], [EmpEmailHost], [EmpEmailSSL], [EmpEmailAutentica], [EmpEmailPort], [EmpEmailTimeout], [EmpEmailArchivos], [EmpEmailEstado], [EmpEmailIsGoogle], [EmpEmailIsOAuth], [EmpEmailAuthContaSeq], [EmpEmailResponsavelRUT], [EmpEmlEntUser], [EmpEmlEntSenha], [EmpEmlEntHost], [EmpEmlEntPort], [EmpEmlEntSSL], [EmpEmlEntAuthMethod], [EmpEmlEntMailKitAuth], [EmpEmlEntAutentica], [EmpEmlEntGravar], [EmpEmlEntDirGravar], [EmpEmlEstado], [EmpEmlIsGoogle], [EmpEmlIsOAuth], [EmpEmlAuthContaSeq], [EmpGirMonEmissor], [RutWebSincronizar], [EmpSite], [EmpVldNumReferencia], [EmpEmlAssCFEEntEmpresas], [EmpEmlTplCFEEntEmpresas], [EmpEmlAssCFERepImpresa], [EmpEmlTplCFERepImpresa], [EmpEmlAssCFEXMLPDF], [EmpEmlTplCFEXMLPDF], [EmpEmlAssAcsRecibo], [EmpEmlTplAcsRecibo], [EmpEmlAssAceptacion], [EmpEmlTplAceptacion], [EmpEmlAssAnulacion], [EmpEmlTplAnulacion], [EmpStatus], [EmpCFERecConfirmacao], [EmpEmlQtdDownload], [EmpContriExonerado], [EmpNormaExoneracion], [EmpIvaAlDia], [EmpVOCChave], [EmpVerDados], [EmpResDia], [EmpRutMigradoInHouse], [EmpEmisionDigitacion], [EmpEmisionWS], [EmpEmisionConector], [EmpEmisionBD], [EmpEmailNombreRemetente], [EmpEsqCodigo]) VALUES(@EmpRuc, @EmpRazSocial, @EmpResNumero, @EmpResMes, @EmpEmlTplPDFRecibo, @EmpEmlTplXMLPDFRecibo, @EmpResAno, @EmpEmlAssXMLPDFRecibo, @EmpEmlAssPDFRecibo, @RutResFchHorCambiado, @EmpEmlTplXMLRecibo, @EmpEmlAssXMLRecibo, @EmpEmailUser, @EmpEmailRemetente, @EmpEmailSenha, @EmpEmailHost, @EmpEmailSSL, @EmpEmailAutentica, @EmpEmailPort, @EmpEmailTimeout, @EmpEmailArchivos, @EmpEmailEstado, @EmpEmailIsGoogle, @EmpEmailIsOAuth, @EmpEmailAuthContaSeq, @EmpEmailResponsavelRUT, @EmpEmlEntUser, @EmpEmlEntSenha, @EmpEmlEntHost, @EmpEmlEntPort, @EmpEmlEntSSL, @EmpEmlEntAuthMethod, @EmpEmlEntMailKitAuth, @EmpEmlEntAutentica, @EmpEmlEntGravar, @EmpEmlEntDirGravar, @EmpEmlEstado, @EmpEmlIsGoogle, @EmpEmlIsOAuth, @EmpEmlAuthContaSeq, @EmpGirMonEmissor, @RutWebSincronizar, @EmpSite, @EmpVldNumReferencia, @EmpEmlAssCFEEntEmpresas, @EmpEmlTplCFEEntEmpresas, @EmpEmlAssCFERepImpresa, @EmpEmlTplCFERepImpresa, @EmpEmlAssCFEXMLPDF, @EmpEmlTplCFEXMLPDF, @EmpEmlAssAcsRecibo, @EmpEmlTplAcsRecibo, @EmpEmlAssAceptacion, @EmpEmlTplAceptacion, @EmpEmlAssAnulacion, @EmpEmlTplAnulacion, @EmpStatus, @EmpCFERecConfirmacao, @EmpEmlQtdDownload, @EmpContriExonerado, @EmpNormaExoneracion, @EmpIvaAlDia, @EmpVOCChave, @EmpVerDados, @EmpResDia, @EmpRutMigradoInHouse, @EmpEmisionDigitacion, @EmpEmisionWS, @EmpEmisionConector, @EmpEmisionBD, @EmpEmailNombreRemetente, @EmpEsqCodigo)", GxErrorMask.GX_NOMASK,prmBC001216)
					,new CursorDef("BC001217", "UPDATE [TNUC007RUT] SET [EmpRazSocial]=@EmpRazSocial, [EmpResNumero]=@EmpResNumero, [EmpResMes]=@EmpResMes, [EmpEmlTplPDFRecibo]=@EmpEmlTplPDFRecibo, [EmpEmlTplXMLPDFRecibo]=@EmpEmlTplXMLPDFRecibo, [EmpResAno]=@EmpResAno, [EmpEmlAssXMLPDFRecibo]=@EmpEmlAssXMLPDFRecibo, [EmpEmlAssPDFRecibo]=@EmpEmlAssPDFRecibo, [RutResFchHorCambiado]=@RutResFchHorCambiado, [EmpEmlTplXMLRecibo]=@EmpEmlTplXMLRecibo, [EmpEmlAssXMLRecibo]=@EmpEmlAssXMLRecibo, [EmpEmailUser]=@EmpEmailUser, [EmpEmailRemetente]=@EmpEmailRemetente, [EmpEmailSenha]=@EmpEmailSenha, [EmpEmailHost]=@EmpEmailHost, [EmpEmailSSL]=@EmpEmailSSL, [EmpEmailAutentica]=@EmpEmailAutentica, [EmpEmailPort]=@EmpEmailPort, [EmpEmailTimeout]=@EmpEmailTimeout, [EmpEmailArchivos]=@EmpEmailArchivos, [EmpEmailEstado]=@EmpEmailEstado, [EmpEmailIsGoogle]=@EmpEmailIsGoogle, [EmpEmailIsOAuth]=@EmpEmailIsOAuth, [EmpEmailAuthContaSeq]=@EmpEmailAuthContaSeq, [EmpEmailResponsavelRUT]=@EmpEmailResponsavelRUT, [EmpEmlEntUser]=@EmpEmlEntUser, [EmpEmlEntSenha]=@EmpEmlEntSenha, [EmpEmlEntHost]=@EmpEmlEntHost, [EmpEmlEntPort]=@EmpEmlEntPort, [EmpEmlEntSSL]=@EmpEmlEntSSL, [EmpEmlEntAuthMethod]=@EmpEmlEntAuthMethod, [EmpEmlEntMailKitAuth]=@EmpEmlEntMailKitAuth, [EmpEmlEntAutentica]=@EmpEmlEntAutentica, [EmpEmlEntGravar]=@EmpEmlEntGravar, [EmpEmlEntDirGravar]=@EmpEmlEntDirGravar, [EmpEmlEstado]=@EmpEmlEstado, [EmpEmlIsGoogle]=@EmpEmlIsGoogle, [EmpEmlIsOAuth]=@EmpEmlIsOAuth, [EmpEmlAuthContaSeq]=@EmpEmlAuthContaSeq, [EmpGirMonEmissor]=@EmpGirMonEmissor, [RutWebSincronizar]=@RutWebSincronizar, [EmpSite]=@EmpSite, [EmpVldNumReferencia]=@EmpVldNumReferencia, [EmpEmlAssCFEEntEmpresas]=@EmpEmlAssCFEEntEmpresas, [EmpEmlTplCFEEntEmpresas]=@EmpEmlTplCFEEntEmpresas, [EmpEmlAssCFERepImpresa]=@EmpEmlAssCFERepImpresa, [EmpEmlTplCFERepImpresa]=@EmpEmlTplCFERepImpresa, [EmpEmlAssCFEXMLPDF]=@EmpEmlAssCFEXMLPDF, [EmpEmlTplCFEXMLPDF]=@EmpEmlTplCFEXMLPDF, [EmpEmlAssAcsRecibo]=@EmpEmlAssAcsRecibo, [EmpEmlTplAcsRecibo]=@EmpEmlTplAcsRecibo, [EmpEmlAssAceptacion]=@EmpEmlAssAceptacion, [EmpEmlTplAceptacion]=@EmpEmlTplAceptacion, [EmpEmlAssAnulacion]=@EmpEmlAssAnulacion, [EmpEmlTplAnulacion]=@EmpEmlTplAnulacion, [EmpStatus]=@EmpStatus, [EmpCFERecConfirmacao]=@EmpCFERecConfirmacao, [EmpEmlQtdDownload]=@EmpEmlQtdDownload, [EmpContriExonerado]=@EmpContriExonerado, [EmpNormaExoneracion]=@EmpNormaExoneracion, [EmpIvaAlDia]=@EmpIvaAlDia, [EmpVOCChave]=@EmpVOCChave, [EmpVerDados]=@EmpVerDados, [EmpResDia]=@EmpResDia, [EmpRutMigradoInHouse]=@EmpRutMigradoInHouse, [EmpEmisionDigitacion]=@EmpEmisionDigitacion, [EmpEmisionWS]=@EmpEmisionWS, [EmpEmisionConector]=@EmpEmisionConector, [EmpEmisionBD]=@EmpEmisionBD, [EmpEmailNombreRemetente]=@EmpEmailNombreRemetente, [EmpEsqCodigo]=@EmpEsqCodigo  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmBC001217)
					,new CursorDef("BC001218", "DELETE FROM [TNUC007RUT]  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmBC001218)
					,new CursorDef("BC001219", "SELECT [EsqVerCFE], [EsqWsvCodigo] FROM [TNUC008] WITH (NOLOCK) WHERE [EsqCodigo] = @EsqCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001219,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001220", "SELECT TOP 1 [ReqGUID] FROM [TNUC034] WITH (NOLOCK) WHERE [ReqRuc] = @ReqRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001220,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001221", "SELECT TOP 1 [EmpCodigo], [FilSequencial] FROM [TNUC021] WITH (NOLOCK) WHERE [FilRuc] = @FilRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001221,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001222", "SELECT TOP 1 [RepCodigo], [RepTipo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepEmpRuc] = @RepEmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001222,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001223", "SELECT TOP 1 [LogSequencial] FROM [TNUC010] WITH (NOLOCK) WHERE [LogRuc] = @LogRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001223,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001224", "SELECT TOP 1 [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001224,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001225", "SELECT TOP 1 [EmpRuc], [ModCFECod] FROM [TNUC044] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001225,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001226", "SELECT TOP 1 [EmpRuc], [PrmCodigo] FROM [TNUC032] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001226,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001227", "SELECT TOP 1 [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] FROM [TENT001] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001227,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001228", "SELECT TOP 1 [EmpRuc], [CadMndCodigo] FROM [TNUC027] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001228,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001229", "SELECT TOP 1 [EmpRuc], [WebXMLTipo], [WebXMLCodigo] FROM [TNUC025] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001229,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001230", "SELECT TOP 1 [EmpRuc], [CadIteCodigo] FROM [TNUC019] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001230,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001231", "SELECT TOP 1 [EmpRuc], [CadRcpCodigo] FROM [TNUC018] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001231,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001232", "SELECT TOP 1 [EmpRuc], 0, [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE 1 = 0 AND [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001232,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001233", "SELECT TOP 1 [EmpRuc], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001233,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001234", "SELECT TOP 1 [EmpRuc], [PerCodigo] FROM [TNUC005] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001234,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001235", "SELECT TM1.[EmpRuc], TM1.[EmpRazSocial], TM1.[EmpResNumero], TM1.[EmpResMes], TM1.[EmpEmlTplPDFRecibo], TM1.[EmpEmlTplXMLPDFRecibo], TM1.[EmpResAno], TM1.[EmpEmlAssXMLPDFRecibo], TM1.[EmpEmlAssPDFRecibo], TM1.[RutResFchHorCambiado], TM1.[EmpEmlTplXMLRecibo], TM1.[EmpEmlAssXMLRecibo], TM1.[EmpEmailUser], TM1.[EmpEmailRemetente], TM1.[EmpEmailSenha], TM1.[EmpEmailHost], TM1.[EmpEmailSSL], TM1.[EmpEmailAutentica], TM1.[EmpEmailPort], TM1.[EmpEmailTimeout], TM1.[EmpEmailArchivos], TM1.[EmpEmailEstado], TM1.[EmpEmailIsGoogle], TM1.[EmpEmailIsOAuth], TM1.[EmpEmailAuthContaSeq], TM1.[EmpEmailResponsavelRUT], TM1.[EmpEmlEntUser], TM1.[EmpEmlEntSenha], TM1.[EmpEmlEntHost], TM1.[EmpEmlEntPort], TM1.[EmpEmlEntSSL], TM1.[EmpEmlEntAuthMethod], TM1.[EmpEmlEntMailKitAuth], TM1.[EmpEmlEntAutentica], TM1.[EmpEmlEntGravar], TM1.[EmpEmlEntDirGravar], TM1.[EmpEmlEstado], TM1.[EmpEmlIsGoogle], TM1.[EmpEmlIsOAuth], TM1.[EmpEmlAuthContaSeq], TM1.[EmpGirMonEmissor], T2.[EsqVerCFE], TM1.[RutWebSincronizar], TM1.[EmpSite], TM1.[EmpVldNumReferencia], TM1.[EmpEmlAssCFEEntEmpresas], TM1.[EmpEmlTplCFEEntEmpresas], TM1.[EmpEmlAssCFERepImpresa], TM1.[EmpEmlTplCFERepImpresa], TM1.[EmpEmlAssCFEXMLPDF], TM1.[EmpEmlTplCFEXMLPDF], TM1.[EmpEmlAssAcsRecibo], TM1.[EmpEmlTplAcsRecibo], TM1.[EmpEmlAssAceptacion], TM1.[EmpEmlTplAceptacion], TM1.[EmpEmlAssAnulacion], TM1.[EmpEmlTplAnulacion], TM1.[EmpStatus], TM1.[EmpCFERecConfirmacao], TM1.[EmpEmlQtdDownload], TM1.[EmpContriExonerado], TM1.[EmpNormaExoneracion], TM1.[EmpIvaAlDia], TM1.[EmpVOCChave], TM1.[EmpVerDados], TM1.[EmpResDia], TM1.[EmpRutMigradoInHouse], TM1.[EmpEmisionDigitacion], TM1.[EmpEmisionWS], TM1.[EmpEmisionConector], TM1.[EmpEmisionBD], TM1.[EmpEmailNombreRemetente], TM1.[EmpEsqCodigo], T2.[EsqWsvCodigo] FROM ([TNUC007RUT] TM1 WITH (NOLOCK) LEFT JOIN [TNUC008] T2 WITH (NOLOCK) ON T2.[EsqCodigo] = TM1.[EmpEsqCodigo]) WHERE TM1.[EmpRuc] = @EmpRuc ORDER BY TM1.[EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001235,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001236", "SELECT TM1.[EmpRuc], TM1.[EmpTarTipo], TM1.[EmpTarStatus], TM1.[EmpTarDataInicio], TM1.[EmpTarQtdIntentos] FROM [TNUC007RUTTareasAgendadas] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc AND TM1.[EmpTarTipo] = @EmpTarTipo ORDER BY TM1.[EmpRuc], TM1.[EmpTarTipo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001236,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001237", "SELECT [EmpRuc], [EmpTarTipo] FROM [TNUC007RUTTareasAgendadas] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EmpTarTipo] = @EmpTarTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001237,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001238", "INSERT INTO [TNUC007RUTTareasAgendadas]([EmpRuc], [EmpTarTipo], [EmpTarStatus], [EmpTarDataInicio], [EmpTarQtdIntentos]) VALUES(@EmpRuc, @EmpTarTipo, @EmpTarStatus, @EmpTarDataInicio, @EmpTarQtdIntentos)", GxErrorMask.GX_NOMASK,prmBC001238)
					,new CursorDef("BC001239", "UPDATE [TNUC007RUTTareasAgendadas] SET [EmpTarStatus]=@EmpTarStatus, [EmpTarDataInicio]=@EmpTarDataInicio, [EmpTarQtdIntentos]=@EmpTarQtdIntentos  WHERE [EmpRuc] = @EmpRuc AND [EmpTarTipo] = @EmpTarTipo", GxErrorMask.GX_NOMASK,prmBC001239)
					,new CursorDef("BC001240", "DELETE FROM [TNUC007RUTTareasAgendadas]  WHERE [EmpRuc] = @EmpRuc AND [EmpTarTipo] = @EmpTarTipo", GxErrorMask.GX_NOMASK,prmBC001240)
					,new CursorDef("BC001241", "SELECT TM1.[EmpRuc], TM1.[EmpTarTipo], TM1.[EmpTarStatus], TM1.[EmpTarDataInicio], TM1.[EmpTarQtdIntentos] FROM [TNUC007RUTTareasAgendadas] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc ORDER BY TM1.[EmpRuc], TM1.[EmpTarTipo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001241,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001242", "SELECT TM1.[EmpRuc], TM1.[EmpNotAcao], TM1.[EmpNotModo] FROM [TNUC007RUTNotificacoes] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc AND TM1.[EmpNotAcao] = @EmpNotAcao ORDER BY TM1.[EmpRuc], TM1.[EmpNotAcao] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001242,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001243", "SELECT [EmpRuc], [EmpNotAcao] FROM [TNUC007RUTNotificacoes] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EmpNotAcao] = @EmpNotAcao ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001243,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001244", "INSERT INTO [TNUC007RUTNotificacoes]([EmpRuc], [EmpNotAcao], [EmpNotModo]) VALUES(@EmpRuc, @EmpNotAcao, @EmpNotModo)", GxErrorMask.GX_NOMASK,prmBC001244)
					,new CursorDef("BC001245", "UPDATE [TNUC007RUTNotificacoes] SET [EmpNotModo]=@EmpNotModo  WHERE [EmpRuc] = @EmpRuc AND [EmpNotAcao] = @EmpNotAcao", GxErrorMask.GX_NOMASK,prmBC001245)
					,new CursorDef("BC001246", "DELETE FROM [TNUC007RUTNotificacoes]  WHERE [EmpRuc] = @EmpRuc AND [EmpNotAcao] = @EmpNotAcao", GxErrorMask.GX_NOMASK,prmBC001246)
					,new CursorDef("BC001247", "SELECT TM1.[EmpRuc], TM1.[EmpNotAcao], TM1.[EmpNotModo] FROM [TNUC007RUTNotificacoes] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc ORDER BY TM1.[EmpRuc], TM1.[EmpNotAcao] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001247,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001248", "SELECT TM1.[EmpRuc], TM1.[EmpInfTipo], TM1.[EmpInfEnviar], TM1.[EmpInfDatUltimo] FROM [TNUC007RUTInformes] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc AND TM1.[EmpInfTipo] = @EmpInfTipo ORDER BY TM1.[EmpRuc], TM1.[EmpInfTipo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001248,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001249", "SELECT [EmpRuc], [EmpInfTipo] FROM [TNUC007RUTInformes] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [EmpInfTipo] = @EmpInfTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001249,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001250", "INSERT INTO [TNUC007RUTInformes]([EmpRuc], [EmpInfTipo], [EmpInfEnviar], [EmpInfDatUltimo]) VALUES(@EmpRuc, @EmpInfTipo, @EmpInfEnviar, @EmpInfDatUltimo)", GxErrorMask.GX_NOMASK,prmBC001250)
					,new CursorDef("BC001251", "UPDATE [TNUC007RUTInformes] SET [EmpInfEnviar]=@EmpInfEnviar, [EmpInfDatUltimo]=@EmpInfDatUltimo  WHERE [EmpRuc] = @EmpRuc AND [EmpInfTipo] = @EmpInfTipo", GxErrorMask.GX_NOMASK,prmBC001251)
					,new CursorDef("BC001252", "DELETE FROM [TNUC007RUTInformes]  WHERE [EmpRuc] = @EmpRuc AND [EmpInfTipo] = @EmpInfTipo", GxErrorMask.GX_NOMASK,prmBC001252)
					,new CursorDef("BC001253", "SELECT TM1.[EmpRuc], TM1.[EmpInfTipo], TM1.[EmpInfEnviar], TM1.[EmpInfDatUltimo] FROM [TNUC007RUTInformes] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc ORDER BY TM1.[EmpRuc], TM1.[EmpInfTipo] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001253,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("BC001254", "SELECT TM1.[EmpRuc], T2.[SolNomSoftware], TM1.[EmpSolStatus], TM1.[EmpSolDtaInativacao], TM1.[SolSequencial] FROM ([TNUC007RUTSoluciones] TM1 WITH (NOLOCK) INNER JOIN [TNUC048] T2 WITH (NOLOCK) ON T2.[SolSequencial] = TM1.[SolSequencial]) WHERE TM1.[EmpRuc] = @EmpRuc AND TM1.[SolSequencial] = @SolSequencial ORDER BY TM1.[EmpRuc], TM1.[SolSequencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001254,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001255", "SELECT [EmpRuc], [SolSequencial] FROM [TNUC007RUTSoluciones] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [SolSequencial] = @SolSequencial ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001255,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001256", "INSERT INTO [TNUC007RUTSoluciones]([EmpRuc], [EmpSolStatus], [EmpSolDtaInativacao], [SolSequencial]) VALUES(@EmpRuc, @EmpSolStatus, @EmpSolDtaInativacao, @SolSequencial)", GxErrorMask.GX_NOMASK,prmBC001256)
					,new CursorDef("BC001257", "UPDATE [TNUC007RUTSoluciones] SET [EmpSolStatus]=@EmpSolStatus, [EmpSolDtaInativacao]=@EmpSolDtaInativacao  WHERE [EmpRuc] = @EmpRuc AND [SolSequencial] = @SolSequencial", GxErrorMask.GX_NOMASK,prmBC001257)
					,new CursorDef("BC001258", "DELETE FROM [TNUC007RUTSoluciones]  WHERE [EmpRuc] = @EmpRuc AND [SolSequencial] = @SolSequencial", GxErrorMask.GX_NOMASK,prmBC001258)
					,new CursorDef("BC001259", "SELECT [SolNomSoftware] FROM [TNUC048] WITH (NOLOCK) WHERE [SolSequencial] = @SolSequencial ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001259,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("BC001260", "SELECT TM1.[EmpRuc], T2.[SolNomSoftware], TM1.[EmpSolStatus], TM1.[EmpSolDtaInativacao], TM1.[SolSequencial] FROM ([TNUC007RUTSoluciones] TM1 WITH (NOLOCK) INNER JOIN [TNUC048] T2 WITH (NOLOCK) ON T2.[SolSequencial] = TM1.[SolSequencial]) WHERE TM1.[EmpRuc] = @EmpRuc ORDER BY TM1.[EmpRuc], TM1.[SolSequencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001260,100,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into the caller's buffers. Each buf[i] is a
		/// one-element typed array, and the value goes into its slot 0. Column numbers on rslt are
		/// 1-based and follow the SELECT list. For a column that may hold NULL, the next buffer
		/// gets rslt.wasNull for that column, so buffer indexes run ahead of column numbers. The
		/// cast on each line must match the array type the caller put there, or it throws
		/// InvalidCastException.
		/// </summary>
		public virtual void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			// Write cursors (14–16, 36–38, 42–44, 48–50, 54–56) have no case. For them, and for
			// any other number not listed, the switch does nothing and buf is left as it was.
			switch ( cursor )
			{
				// Soluciones rows from the locked and unlocked reads (cursors 0 and 1) are read as
				// RUT (12 fixed characters), status, inactivation date and number. No null flag is
				// read for any column, so these four values fill exactly buf[0] to buf[3].
				case 0 :
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
				// The only column of the two TNUC048 lookups (cursors 2 and 57) is the software
				// name, placed in buf[0].
				case 2 :
				case 57 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
				// Informes rows share one four-column layout across the locked read (3), unlocked
				// read (4), single-row select (46) and per-RUT list (51). Only the last-sent date
				// can be null, so its flag goes to buf[4].
				case 3 :
				case 4 :
				case 46 :
				case 51 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				// Notificacoes rows share one layout across cursors 5, 6, 40 and 45: RUT, action
				// and mode. The action and mode are shorts read without null flags.
				case 5 :
				case 6 :
				case 40 :
				case 45 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				// TareasAgendadas rows from cursors 7, 8, 34 and 39 use seven buffers for five
				// columns. The start date is followed by its flag in buf[4], and the attempt count
				// by its flag in buf[6].
				case 7 :
				case 8 :
				case 34 :
				case 39 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((long[]) buf[5])[0] = rslt.getLong(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
				// The full RUT row for cursors 9 and 10 goes from 72 columns into 126 buffers.
				// Columns read without a flag take one buffer each. For example, EmpEmailPort
				// (column 19) fills buf[34] with its flag in buf[35]. Then EmpEmailTimeout (column
				// 20) has no flag and fills buf[36]. So EmpEmailArchivos (column 21) starts at
				// buf[37].
				case 9 :
				case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getVarchar(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((short[]) buf[10])[0] = rslt.getShort(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getVarchar(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getVarchar(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((DateTime[]) buf[16])[0] = rslt.getGXDateTime(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getVarchar(11);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((string[]) buf[20])[0] = rslt.getVarchar(12);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getVarchar(13);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((string[]) buf[24])[0] = rslt.getVarchar(14);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((string[]) buf[26])[0] = rslt.getVarchar(15);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((string[]) buf[28])[0] = rslt.getVarchar(16);
					((bool[]) buf[29])[0] = rslt.wasNull(16);
					((string[]) buf[30])[0] = rslt.getVarchar(17);
					((bool[]) buf[31])[0] = rslt.wasNull(17);
					((string[]) buf[32])[0] = rslt.getVarchar(18);
					((bool[]) buf[33])[0] = rslt.wasNull(18);
					((int[]) buf[34])[0] = rslt.getInt(19);
					((bool[]) buf[35])[0] = rslt.wasNull(19);
					((long[]) buf[36])[0] = rslt.getLong(20);
					((short[]) buf[37])[0] = rslt.getShort(21);
					((bool[]) buf[38])[0] = rslt.wasNull(21);
					((string[]) buf[39])[0] = rslt.getVarchar(22);
					((bool[]) buf[40])[0] = rslt.getBool(23);
					((bool[]) buf[41])[0] = rslt.getBool(24);
					((long[]) buf[42])[0] = rslt.getLong(25);
					((bool[]) buf[43])[0] = rslt.wasNull(25);
					((string[]) buf[44])[0] = rslt.getVarchar(26);
					((bool[]) buf[45])[0] = rslt.wasNull(26);
					((string[]) buf[46])[0] = rslt.getVarchar(27);
					((bool[]) buf[47])[0] = rslt.wasNull(27);
					((string[]) buf[48])[0] = rslt.getVarchar(28);
					((bool[]) buf[49])[0] = rslt.wasNull(28);
					((string[]) buf[50])[0] = rslt.getVarchar(29);
					((bool[]) buf[51])[0] = rslt.wasNull(29);
					((int[]) buf[52])[0] = rslt.getInt(30);
					((bool[]) buf[53])[0] = rslt.wasNull(30);
					((string[]) buf[54])[0] = rslt.getVarchar(31);
					((bool[]) buf[55])[0] = rslt.wasNull(31);
					((short[]) buf[56])[0] = rslt.getShort(32);
					((short[]) buf[57])[0] = rslt.getShort(33);
					((bool[]) buf[58])[0] = rslt.wasNull(33);
					((string[]) buf[59])[0] = rslt.getVarchar(34);
					((bool[]) buf[60])[0] = rslt.wasNull(34);
					((string[]) buf[61])[0] = rslt.getVarchar(35);
					((bool[]) buf[62])[0] = rslt.wasNull(35);
					((string[]) buf[63])[0] = rslt.getVarchar(36);
					((bool[]) buf[64])[0] = rslt.wasNull(36);
					((string[]) buf[65])[0] = rslt.getVarchar(37);
					((bool[]) buf[66])[0] = rslt.getBool(38);
					((bool[]) buf[67])[0] = rslt.getBool(39);
					((long[]) buf[68])[0] = rslt.getLong(40);
					((bool[]) buf[69])[0] = rslt.wasNull(40);
					((string[]) buf[70])[0] = rslt.getVarchar(41);
					((bool[]) buf[71])[0] = rslt.wasNull(41);
					((bool[]) buf[72])[0] = rslt.getBool(42);
					((string[]) buf[73])[0] = rslt.getVarchar(43);
					((string[]) buf[74])[0] = rslt.getVarchar(44);
					((string[]) buf[75])[0] = rslt.getVarchar(45);
					((bool[]) buf[76])[0] = rslt.wasNull(45);
					((string[]) buf[77])[0] = rslt.getVarchar(46);
					((bool[]) buf[78])[0] = rslt.wasNull(46);
					((string[]) buf[79])[0] = rslt.getVarchar(47);
					((bool[]) buf[80])[0] = rslt.wasNull(47);
					((string[]) buf[81])[0] = rslt.getVarchar(48);
					((bool[]) buf[82])[0] = rslt.wasNull(48);
					((string[]) buf[83])[0] = rslt.getVarchar(49);
					((bool[]) buf[84])[0] = rslt.wasNull(49);
					((string[]) buf[85])[0] = rslt.getVarchar(50);
					((bool[]) buf[86])[0] = rslt.wasNull(50);
					((string[]) buf[87])[0] = rslt.getVarchar(51);
					((bool[]) buf[88])[0] = rslt.wasNull(51);
					((string[]) buf[89])[0] = rslt.getVarchar(52);
					((bool[]) buf[90])[0] = rslt.wasNull(52);
					((string[]) buf[91])[0] = rslt.getVarchar(53);
					((bool[]) buf[92])[0] = rslt.wasNull(53);
					((string[]) buf[93])[0] = rslt.getVarchar(54);
					((bool[]) buf[94])[0] = rslt.wasNull(54);
					((string[]) buf[95])[0] = rslt.getVarchar(55);
					((bool[]) buf[96])[0] = rslt.wasNull(55);
					((string[]) buf[97])[0] = rslt.getVarchar(56);
					((bool[]) buf[98])[0] = rslt.wasNull(56);
					((short[]) buf[99])[0] = rslt.getShort(57);
					((short[]) buf[100])[0] = rslt.getShort(58);
					((bool[]) buf[101])[0] = rslt.wasNull(58);
					((long[]) buf[102])[0] = rslt.getLong(59);
					((bool[]) buf[103])[0] = rslt.wasNull(59);
					((string[]) buf[104])[0] = rslt.getVarchar(60);
					((bool[]) buf[105])[0] = rslt.wasNull(60);
					((string[]) buf[106])[0] = rslt.getVarchar(61);
					((bool[]) buf[107])[0] = rslt.wasNull(61);
					((string[]) buf[108])[0] = rslt.getVarchar(62);
					((bool[]) buf[109])[0] = rslt.wasNull(62);
					((string[]) buf[110])[0] = rslt.getVarchar(63);
					((bool[]) buf[111])[0] = rslt.wasNull(63);
					((long[]) buf[112])[0] = rslt.getLong(64);
					((bool[]) buf[113])[0] = rslt.wasNull(64);
					((short[]) buf[114])[0] = rslt.getShort(65);
					((bool[]) buf[115])[0] = rslt.wasNull(65);
					((bool[]) buf[116])[0] = rslt.getBool(66);
					((bool[]) buf[117])[0] = rslt.wasNull(66);
					((bool[]) buf[118])[0] = rslt.getBool(67);
					((bool[]) buf[119])[0] = rslt.getBool(68);
					((bool[]) buf[120])[0] = rslt.getBool(69);
					((bool[]) buf[121])[0] = rslt.getBool(70);
					((string[]) buf[122])[0] = rslt.getVarchar(71);
					((bool[]) buf[123])[0] = rslt.wasNull(71);
					((long[]) buf[124])[0] = rslt.getLong(72);
					((bool[]) buf[125])[0] = rslt.wasNull(72);
					// The last value read is EmpEsqCodigo (column 72) with its flag in buf[125]. A
					// caller therefore needs at least 126 buffers for these cursors.
					return;
				// The TNUC008 lookups (cursors 11 and 17) read EsqVerCFE as a decimal and
				// EsqWsvCodigo as a long. Neither gets a null flag.
				case 11 :
				case 17 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// Cursors 12 and 33 match cursors 9 and 10 up to column 41. Then the joined
				// EsqVerCFE arrives as a decimal at column 42, in buf[72], which pushes every
				// later column one place right. For example, EmpEsqCodigo is column 72 in buf[124]
				// for cursor 10, but column 73 in buf[125] here. The joined EsqWsvCodigo comes
				// last, at column 74, in buf[127].
				case 12 :
				case 33 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getVarchar(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((short[]) buf[10])[0] = rslt.getShort(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getVarchar(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getVarchar(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((DateTime[]) buf[16])[0] = rslt.getGXDateTime(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getVarchar(11);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((string[]) buf[20])[0] = rslt.getVarchar(12);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getVarchar(13);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((string[]) buf[24])[0] = rslt.getVarchar(14);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((string[]) buf[26])[0] = rslt.getVarchar(15);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((string[]) buf[28])[0] = rslt.getVarchar(16);
					((bool[]) buf[29])[0] = rslt.wasNull(16);
					((string[]) buf[30])[0] = rslt.getVarchar(17);
					((bool[]) buf[31])[0] = rslt.wasNull(17);
					((string[]) buf[32])[0] = rslt.getVarchar(18);
					((bool[]) buf[33])[0] = rslt.wasNull(18);
					((int[]) buf[34])[0] = rslt.getInt(19);
					((bool[]) buf[35])[0] = rslt.wasNull(19);
					((long[]) buf[36])[0] = rslt.getLong(20);
					((short[]) buf[37])[0] = rslt.getShort(21);
					((bool[]) buf[38])[0] = rslt.wasNull(21);
					((string[]) buf[39])[0] = rslt.getVarchar(22);
					((bool[]) buf[40])[0] = rslt.getBool(23);
					((bool[]) buf[41])[0] = rslt.getBool(24);
					((long[]) buf[42])[0] = rslt.getLong(25);
					((bool[]) buf[43])[0] = rslt.wasNull(25);
					((string[]) buf[44])[0] = rslt.getVarchar(26);
					((bool[]) buf[45])[0] = rslt.wasNull(26);
					((string[]) buf[46])[0] = rslt.getVarchar(27);
					((bool[]) buf[47])[0] = rslt.wasNull(27);
					((string[]) buf[48])[0] = rslt.getVarchar(28);
					((bool[]) buf[49])[0] = rslt.wasNull(28);
					((string[]) buf[50])[0] = rslt.getVarchar(29);
					((bool[]) buf[51])[0] = rslt.wasNull(29);
					((int[]) buf[52])[0] = rslt.getInt(30);
					((bool[]) buf[53])[0] = rslt.wasNull(30);
					((string[]) buf[54])[0] = rslt.getVarchar(31);
					((bool[]) buf[55])[0] = rslt.wasNull(31);
					((short[]) buf[56])[0] = rslt.getShort(32);
					((short[]) buf[57])[0] = rslt.getShort(33);
					((bool[]) buf[58])[0] = rslt.wasNull(33);
					((string[]) buf[59])[0] = rslt.getVarchar(34);
					((bool[]) buf[60])[0] = rslt.wasNull(34);
					((string[]) buf[61])[0] = rslt.getVarchar(35);
					((bool[]) buf[62])[0] = rslt.wasNull(35);
					((string[]) buf[63])[0] = rslt.getVarchar(36);
					((bool[]) buf[64])[0] = rslt.wasNull(36);
					((string[]) buf[65])[0] = rslt.getVarchar(37);
					((bool[]) buf[66])[0] = rslt.getBool(38);
					((bool[]) buf[67])[0] = rslt.getBool(39);
					((long[]) buf[68])[0] = rslt.getLong(40);
					((bool[]) buf[69])[0] = rslt.wasNull(40);
					((string[]) buf[70])[0] = rslt.getVarchar(41);
					((bool[]) buf[71])[0] = rslt.wasNull(41);
					((decimal[]) buf[72])[0] = rslt.getDecimal(42);
					((bool[]) buf[73])[0] = rslt.getBool(43);
					((string[]) buf[74])[0] = rslt.getVarchar(44);
					((string[]) buf[75])[0] = rslt.getVarchar(45);
					((string[]) buf[76])[0] = rslt.getVarchar(46);
					((bool[]) buf[77])[0] = rslt.wasNull(46);
					((string[]) buf[78])[0] = rslt.getVarchar(47);
					((bool[]) buf[79])[0] = rslt.wasNull(47);
					((string[]) buf[80])[0] = rslt.getVarchar(48);
					((bool[]) buf[81])[0] = rslt.wasNull(48);
					((string[]) buf[82])[0] = rslt.getVarchar(49);
					((bool[]) buf[83])[0] = rslt.wasNull(49);
					((string[]) buf[84])[0] = rslt.getVarchar(50);
					((bool[]) buf[85])[0] = rslt.wasNull(50);
					((string[]) buf[86])[0] = rslt.getVarchar(51);
					((bool[]) buf[87])[0] = rslt.wasNull(51);
					((string[]) buf[88])[0] = rslt.getVarchar(52);
					((bool[]) buf[89])[0] = rslt.wasNull(52);
					((string[]) buf[90])[0] = rslt.getVarchar(53);
					((bool[]) buf[91])[0] = rslt.wasNull(53);
					((string[]) buf[92])[0] = rslt.getVarchar(54);
					((bool[]) buf[93])[0] = rslt.wasNull(54);
					((string[]) buf[94])[0] = rslt.getVarchar(55);
					((bool[]) buf[95])[0] = rslt.wasNull(55);
					((string[]) buf[96])[0] = rslt.getVarchar(56);
					((bool[]) buf[97])[0] = rslt.wasNull(56);
					((string[]) buf[98])[0] = rslt.getVarchar(57);
					((bool[]) buf[99])[0] = rslt.wasNull(57);
					((short[]) buf[100])[0] = rslt.getShort(58);
					((short[]) buf[101])[0] = rslt.getShort(59);
					((bool[]) buf[102])[0] = rslt.wasNull(59);
					((long[]) buf[103])[0] = rslt.getLong(60);
					((bool[]) buf[104])[0] = rslt.wasNull(60);
					((string[]) buf[105])[0] = rslt.getVarchar(61);
					((bool[]) buf[106])[0] = rslt.wasNull(61);
					((string[]) buf[107])[0] = rslt.getVarchar(62);
					((bool[]) buf[108])[0] = rslt.wasNull(62);
					((string[]) buf[109])[0] = rslt.getVarchar(63);
					((bool[]) buf[110])[0] = rslt.wasNull(63);
					((string[]) buf[111])[0] = rslt.getVarchar(64);
					((bool[]) buf[112])[0] = rslt.wasNull(64);
					((long[]) buf[113])[0] = rslt.getLong(65);
					((bool[]) buf[114])[0] = rslt.wasNull(65);
					((short[]) buf[115])[0] = rslt.getShort(66);
					((bool[]) buf[116])[0] = rslt.wasNull(66);
					((bool[]) buf[117])[0] = rslt.getBool(67);
					((bool[]) buf[118])[0] = rslt.wasNull(67);
					((bool[]) buf[119])[0] = rslt.getBool(68);
					((bool[]) buf[120])[0] = rslt.getBool(69);
					((bool[]) buf[121])[0] = rslt.getBool(70);
					((bool[]) buf[122])[0] = rslt.getBool(71);
					((string[]) buf[123])[0] = rslt.getVarchar(72);
					((bool[]) buf[124])[0] = rslt.wasNull(72);
					((long[]) buf[125])[0] = rslt.getLong(73);
					((bool[]) buf[126])[0] = rslt.wasNull(73);
					((long[]) buf[127])[0] = rslt.getLong(74);
					// Nothing is read with a null flag for either joined schema column. A caller
					// must size the buffers to 128 entries for these cursors, two more than for
					// cursors 9 and 10.
					return;
				// The existence check of cursor 13 carries only the key, so a fetched row leaves
				// just the padded RUT in buf[0].
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					return;
				// Cursor 18 returns ReqGUID, read as a Guid.
				case 18 :
					((Guid[]) buf[0])[0] = rslt.getGuid(1);
					return;
				// Cursor 19 returns EmpCodigo and FilSequencial, both read as longs.
				case 19 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// Cursor 20 returns RepCodigo as a long and RepTipo as a short.
				case 20 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				// Cursors 21 and 22 return one long each: LogSequencial and EmpCodigo.
				case 21 :
				case 22 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// These cursors share a layout of RUT plus one long code: probes 23, 24, 26, 28,
				// 29, 31 and 32, and the Soluciones key check 53, where the long is SolSequencial.
				case 23 :
				case 24 :
				case 26 :
				case 28 :
				case 29 :
				case 31 :
				case 32 :
				case 53 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
				// The TENT001 probe of cursor 25 reads five columns: the RUT, EntRutEmi as another
				// 12-character fixed string, EntTipo as a short, EntSerie as a string and
				// EntNumero as an int.
				case 25 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
				// The TNUC025 probe of cursor 27 reads the RUT, WebXMLTipo as a short and
				// WebXMLCodigo as a long.
				case 27 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				// Layout for the three columns of cursor 30: a string, the constant 0 read as a
				// long, and a second string.
				case 30 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
				// Cursors 35, 41 and 47 are the key checks for TareasAgendadas, Notificacoes and
				// Informes. Each returns the RUT and a short key.
				case 35 :
				case 41 :
				case 47 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				// Soluciones rows joined with TNUC048 (cursors 52 and 58) place the software name
				// second. This shifts status to buf[2] and the date to buf[3], against buf[1] and
				// buf[2] for cursors 0 and 1, so the two groups need different buffer arrays.
				case 52 :
				case 58 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					return;
			}
		}

	}

}
