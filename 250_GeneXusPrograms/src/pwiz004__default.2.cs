#pragma warning disable 162
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Printer;
using GeneXus.XML;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Security;
using System.Security.Claims;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web.Script.Serialization;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
	/// <summary>
	/// Data-store helper for one setup step: cursor 0 inserts one settings row into GALRORIO, and
	/// cursors 1 to 30 each insert one row into TNUC022. Nothing here reads data back.
	/// </summary>
	public class pwiz004__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns 31 cursors, and each array position is the cursor number that setParameters
		/// switches on. Every call creates a new array and new UpdateCursor objects. They all wrap
		/// CursorDef objects from the shared static def, so the definitions are built once and
		/// reused by every instance and every later call.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before the array below is built. def stays null until cursorDefinitions
			// fills it, and indexing a null array throws NullReferenceException.
			cursorDefinitions();
			// Entry i wraps def[i], so this list and the def array must keep the same length and
			// order. Adding an entry here without a matching CursorDef makes def[31] throw
			// IndexOutOfRangeException. Reordering either list makes setParameters bind values to
			// the wrong statement. Every entry is an UpdateCursor because all 31 statements are
			// INSERTs that return no rows.
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
				,new UpdateCursor(def[11])
				,new UpdateCursor(def[12])
				,new UpdateCursor(def[13])
				,new UpdateCursor(def[14])
				,new UpdateCursor(def[15])
				,new UpdateCursor(def[16])
				,new UpdateCursor(def[17])
				,new UpdateCursor(def[18])
				,new UpdateCursor(def[19])
				,new UpdateCursor(def[20])
				,new UpdateCursor(def[21])
				,new UpdateCursor(def[22])
				,new UpdateCursor(def[23])
				,new UpdateCursor(def[24])
				,new UpdateCursor(def[25])
				,new UpdateCursor(def[26])
				,new UpdateCursor(def[27])
				,new UpdateCursor(def[28])
				,new UpdateCursor(def[29])
				,new UpdateCursor(def[30])
			 };
		}

		/// <summary>
		/// Shared by every instance and null until the first cursorDefinitions call. After that it
		/// holds 31 CursorDef objects, and index n holds the statement named P00XJ(n+2): def[0] is
		/// P00XJ2, def[1] is P00XJ3 and def[30] is P00XJ32.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds all 31 definitions: one parameter-description array per statement, then the def
		/// array that pairs each SQL text with its descriptions. The placeholder names in each SQL
		/// text must match the names in its description array. The order of the descriptions fixes
		/// the 1-based positions that setParameters uses.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Lazy guard: the whole build runs only while def is null. def is assigned in a single
			// statement at the end, so an exception thrown while building leaves it null, and the
			// next call starts the build over.
			if ( def == null )
			{
				// Each description entry holds a placeholder name, its SqlDbType and two size
				// numbers. For Decimal entries these are precision and scale. For Char and VarChar
				// entries the first number is the length in characters.
				Object[] prmP00XJ2;
				 // One description for each @ placeholder in the GALRORIO insert, 54 in all. The
				 // insert names more columns than this: the columns after ParConManualVerDGI take
				 // fixed literals in the SQL and have no description here. Decimal(10,0) holds at
				 // most 10 digits (up to 9,999,999,999), so a long bound to it must stay within
				 // that. ParVerDatabase is Decimal(10,2), so 12.34 is stored exactly.
				 // ParValToleranciaMontos is Decimal(4,2), which allows at most 99.99. VarChar
				 // with length 1 holds a single character.
				 prmP00XJ2 = new Object[] {
				new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ParRutDGI",SqlDbType.Char,12,0} ,
				new Object[] {"@ParDirArquivos",SqlDbType.VarChar,255,0} ,
				new Object[] {"@ParSegurancaLDAP",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@ParWsvInvFirma",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ParWsvDorraVia",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ParWebTipo",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@ParExpLimite",SqlDbType.Int,5,0} ,
				new Object[] {"@ParWebSincronizar",SqlDbType.Bit,4,0} ,
				new Object[] {"@ParWsvInvWeb",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ParVerConector",SqlDbType.VarChar,11,0} ,
				new Object[] {"@ParVerHASH",SqlDbType.VarChar,32,0} ,
				new Object[] {"@ParFchHorSncDGIRucEmisores",SqlDbType.DateTime,10,5} ,
				new Object[] {"@ParRutDGITestes",SqlDbType.Char,12,0} ,
				new Object[] {"@ParVerDatabase",SqlDbType.Decimal,10,2} ,
				new Object[] {"@ParLogRequisicoes",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParStatusDGI",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@ParQtdDocRequisicao",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ParQtdEmailEmpresa",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ParIntCBD",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParValidacaoSincOffline",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParAmbienteTesting",SqlDbType.Bit,1,0} ,
				new Object[] {"@ParAmbienteHomologacao",SqlDbType.Bit,4,0} ,
				new Object[] {"@ParAmbienteProducao",SqlDbType.Bit,4,0} ,
				new Object[] {"@ParActualizarCorreoReceptor",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParActualizarCorreoIntervalo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ParVerXSD",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@ParTipoActualizacionConector",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@ParAlgoritmoFirma",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@ParFormatoV19",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParQtdRangoAnular",SqlDbType.Int,7,0} ,
				new Object[] {"@ParUtiPelnora130",SqlDbType.Bit,4,0} ,
				new Object[] {"@ParNovosRecursosPELNORA130",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParValToleranciaMontos",SqlDbType.Decimal,4,2} ,
				new Object[] {"@ParSolicitaLicensaBMS",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParVersaoSincInHouse",SqlDbType.Decimal,18,0} ,
				new Object[] {"@ParWsvNubeBusca",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ParWsvNubeEnvia",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ParTipoDorraVia",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@ParSincNubeIntentos",SqlDbType.Decimal,18,0} ,
				new Object[] {"@ParIdentificadorDorraVia",SqlDbType.UniqueIdentifier,4,0} ,
				new Object[] {"@ParWsvNubeConsultaSocio",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ParIntervaloConsultaLicencia",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@ParMostraComunGCP",SqlDbType.Bit,4,0} ,
				new Object[] {"@ParDiaLimiteInactivaciones",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ParDiaLimiteActivaciones",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ParVerHASHNovo",SqlDbType.VarChar,32,0} ,
				new Object[] {"@ParVerHASHNovoSimplificado",SqlDbType.VarChar,32,0} ,
				new Object[] {"@ParIntervaloNotificacoes",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ParFormatoV21",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParDGIFueraServicio",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParMigraUsuarios",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParFormatoV221",SqlDbType.VarChar,1,0} ,
				new Object[] {"@ParConManualVerDGI",SqlDbType.VarChar,1,0}
				} ;
				// Descriptions for cursor 1 (P00XJ3), the full TNUC022 shape with nine
				// placeholders. setParameters binds position 1 to TarEmpCodigo and position 9 to
				// TarConfQtdIntentos in this order. Case 1 reads twelve parms slots because the
				// last three placeholders are nullable pairs.
				Object[] prmP00XJ3;
				// TarEmpCodigo, TarIntervalo, TarQtdExecucao and TarConfQtdIntentos are
				// Decimal(10,0) and bound from long values, so each must stay within 10 digits.
				// TarTipo, TarTipExecucao and TarQtdLote are SmallInt and bound from short, whose
				// range matches the column's. TarAtiva is VarChar(1).
				prmP00XJ3 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 2 (P00XJ4) has the same nine descriptions as cursor 1, and case 2 in
				// setParameters reads the same twelve-slot layout.
				Object[] prmP00XJ4;
				// This is a separate array instance from prmP00XJ3, so each CursorDef gets its own
				// description array even though the contents are equal.
				prmP00XJ4 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 3 (P00XJ5) uses the short TNUC022 shape with seven placeholders.
				// TarQtdExecucao and TarQtdLote have no description because the SQL writes
				// convert(int, 0) into them. Position 7 is therefore TarConfQtdIntentos here,
				// whereas in the nine-placeholder shape it is TarQtdExecucao.
				Object[] prmP00XJ5;
				// Case 3 in setParameters reads eight parms slots for these seven positions: six
				// plain values, then a null flag and a value for TarConfQtdIntentos.
				prmP00XJ5 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 4 (P00XJ6) uses the nine-placeholder shape, and case 4 binds it from
				// twelve slots.
				Object[] prmP00XJ6;
				prmP00XJ6 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 5 (P00XJ7) uses the seven-placeholder shape. Case 5 binds it from eight
				// slots, and the SQL stores 0 in TarQtdExecucao and TarQtdLote.
				Object[] prmP00XJ7;
				prmP00XJ7 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 6 (P00XJ8) uses the nine-placeholder shape, bound by case 6 from twelve
				// slots.
				Object[] prmP00XJ8;
				prmP00XJ8 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 7 (P00XJ9) uses the seven-placeholder shape, bound by case 7 from eight
				// slots.
				Object[] prmP00XJ9;
				prmP00XJ9 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 8 (P00XJ10) uses the seven-placeholder shape, bound by case 8 from eight
				// slots.
				Object[] prmP00XJ10;
				prmP00XJ10 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 9 (P00XJ11) uses the seven-placeholder shape, bound by case 9 from eight
				// slots.
				Object[] prmP00XJ11;
				prmP00XJ11 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 10 (P00XJ12) uses the nine-placeholder shape, bound by case 10 from
				// twelve slots.
				Object[] prmP00XJ12;
				prmP00XJ12 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 11 (P00XJ13) uses the seven-placeholder shape. Cursors 11 through 24
				// (P00XJ13 to P00XJ26) all use this shape.
				Object[] prmP00XJ13;
				prmP00XJ13 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 12 (P00XJ14) uses the seven-placeholder shape. TarConfQtdIntentos is the
				// only nullable placeholder here.
				Object[] prmP00XJ14;
				prmP00XJ14 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 13 (P00XJ15) uses the seven-placeholder shape, bound by case 13.
				Object[] prmP00XJ15;
				prmP00XJ15 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 14 (P00XJ16) uses the seven-placeholder shape, bound by case 14.
				Object[] prmP00XJ16;
				prmP00XJ16 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 15 (P00XJ17) uses the seven-placeholder shape, bound by case 15.
				Object[] prmP00XJ17;
				prmP00XJ17 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 16 (P00XJ18) uses the seven-placeholder shape, bound by case 16.
				Object[] prmP00XJ18;
				prmP00XJ18 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 17 (P00XJ19) uses the seven-placeholder shape, bound by case 17.
				Object[] prmP00XJ19;
				prmP00XJ19 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 18 (P00XJ20) uses the seven-placeholder shape, bound by case 18.
				Object[] prmP00XJ20;
				prmP00XJ20 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 19 (P00XJ21) uses the seven-placeholder shape, bound by case 19.
				Object[] prmP00XJ21;
				prmP00XJ21 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 20 (P00XJ22) uses the seven-placeholder shape, bound by case 20.
				Object[] prmP00XJ22;
				prmP00XJ22 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 21 (P00XJ23) uses the seven-placeholder shape, bound by case 21.
				Object[] prmP00XJ23;
				prmP00XJ23 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 22 (P00XJ24) uses the seven-placeholder shape, bound by case 22.
				Object[] prmP00XJ24;
				prmP00XJ24 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 23 (P00XJ25) uses the seven-placeholder shape, bound by case 23.
				Object[] prmP00XJ25;
				prmP00XJ25 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 24 (P00XJ26) is the last cursor with the seven-placeholder shape, bound
				// by case 24.
				Object[] prmP00XJ26;
				prmP00XJ26 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 25 (P00XJ27) uses the nine-placeholder shape. Cursors 25 through 30
				// (P00XJ27 to P00XJ32) all use this shape.
				Object[] prmP00XJ27;
				prmP00XJ27 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 26 (P00XJ28) uses the nine-placeholder shape, bound by case 26 from
				// twelve slots.
				Object[] prmP00XJ28;
				prmP00XJ28 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 27 (P00XJ29) uses the nine-placeholder shape, bound by case 27 from
				// twelve slots.
				Object[] prmP00XJ29;
				prmP00XJ29 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 28 (P00XJ30) uses the nine-placeholder shape, bound by case 28 from
				// twelve slots.
				Object[] prmP00XJ30;
				prmP00XJ30 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 29 (P00XJ31) uses the nine-placeholder shape, bound by case 29 from
				// twelve slots.
				Object[] prmP00XJ31;
				prmP00XJ31 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Cursor 30 (P00XJ32) uses the nine-placeholder shape. It is bound by
				// setparameters30, not by a case in setParameters.
				Object[] prmP00XJ32;
				prmP00XJ32 = new Object[] {
				new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
				new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
				new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
				new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
				} ;
				// Position n holds statement P00XJ(n+2) paired with prmP00XJ(n+2), and swapping
				// description arrays between entries would bind values under the wrong names.
				// Every TNUC022 insert fills TarUltExecucao with the same fixed DATETIME literal,
				// converted with style 112 (yyyymmdd), and TarAtivaOld with an empty string
				// literal. The seven-placeholder inserts also write 0 to TarQtdExecucao and
				// TarQtdLote. The GALRORIO insert fills its trailing columns with '', convert(int,
				// 0) or that datetime literal. Every entry passes GxErrorMask.GX_NOMASK.
				def= new CursorDef[] {
					new CursorDef("P00XJ2", " INSERT INTO [GALRORIO]([ParCodigo], [ParRutDGI], [ParDirArquivos], [ParSegurancaLDAP], [ParWsvInvFirma], [ParWsvDorraVia], [ParWebTipo], [ParExpLimite], [ParWebSincronizar], [ParWsvInvWeb], [ParVerConector], [ParVerHASH], [ParFchHorSncDGIRucEmisores], [ParRutDGITestes], [ParVerDatabase], [ParLogRequisicoes], [ParStatusDGI], [ParQtdDocRequisicao], [ParQtdEmailEmpresa], [ParIntCBD], [ParValidacaoSincOffline], [ParAmbienteTesting], [ParAmbienteHomologacao], [ParAmbienteProducao], [ParActualizarCorreoReceptor], [ParActualizarCorreoIntervalo], [ParVerXSD], [ParTipoActualizacionConector], [ParAlgoritmoFirma], [ParFormatoV19], [ParQtdRangoAnular], [ParUtiPelnora130], [ParNovosRecursosPELNORA130], [ParValToleranciaMontos], [ParSolicitaLicensaBMS], [ParVersaoSincInHouse], [ParWsvNubeBusca], [ParWsvNubeEnvia], [ParTipoDorraVia], [ParSincNubeIntentos], [ParIdentificadorDorraVia], [ParWsvNubeConsultaSocio], [ParIntervaloConsultaLicencia], [ParMostraComunGCP], [ParDiaLimiteInactivaciones], [ParDiaLimiteActivaciones], [ParVerHASHNovo], [ParVerHASHNovoSimplificado], [ParIntervaloNotificacoes], [ParFormatoV21], [ParDGIFueraServicio], [ParMigraUsuarios], [ParFormatoV221], [ParConManualVerDGI], [ParMetodoAuthLDAP], [ParServidorLDAP], [ParPortaLDAP], [ParFusoHorario], [ParVerSistema], [ParEndDorraviaWeb], [ParProxyUser], [ParProxyRealm], [ParProxyPort], [ParProxyPassword], [ParProxyMethod], [ParProxyHost], [ParProxy], [ParKfiIxdavel], [ParUICotizacion], [ParFchHorCambiado], [ParBMSDtaHraErro], [ParVerDados], [ParDtaHraErrComMigrate], [ParFchHorActualizacionVersion], [ParFchHorActualizacionConector], [ParSiteKeyRECAPTCHA], [ParSecretKeyRECAPTCHA], [ParDtaHraTarPerComEmitidos], [ParSincNubeFchHoraUlt], [ParFchHorErroConsultaLicencia], [ParFchHorUltimaConsultaLicenci], [ParStatusDGILastCheck]) VALUES(@ParCodigo,  @ParRutDGI, @ParDirArquivos, @ParSegurancaLDAP, @ParWsvInvFirma, @ParWsvDorraVia, @ParWebTipo, @ParExpLimite, @ParWebSincronizar, @ParWsvInvWeb, @ParVerConector, @ParVerHASH, @ParFchHorSncDGIRucEmisores, @ParRutDGITestes, @ParVerDatabase, @ParLogRequisicoes, @ParStatusDGI, @ParQtdDocRequisicao, @ParQtdEmailEmpresa, @ParIntCBD, @ParValidacaoSincOffline, @ParAmbienteTesting, @ParAmbienteHomologacao, @ParAmbienteProducao, @ParActualizarCorreoReceptor, @ParActualizarCorreoIntervalo, @ParVerXSD, @ParTipoActualizacionConector, @ParAlgoritmoFirma, @ParFormatoV19, @ParQtdRangoAnular, @ParUtiPelnora130, @ParNovosRecursosPELNORA130, @ParValToleranciaMontos, @ParSolicitaLicensaBMS, @ParVersaoSincInHouse, @ParWsvNubeBusca, @ParWsvNubeEnvia, @ParTipoDorraVia, @ParSincNubeIntentos, @ParIdentificadorDorraVia, @ParWsvNubeConsultaSocio, @ParIntervaloConsultaLicencia, @ParMostraComunGCP, @ParDiaLimiteInactivaciones, @ParDiaLimiteActivaciones, @ParVerHASHNovo, @ParVerHASHNovoSimplificado, @ParIntervaloNotificacoes, @ParFormatoV21, @ParDGIFueraServicio, @ParMigraUsuarios, @ParFormatoV221, @ParConManualVerDGI, '', '', convert(int, 0), '', '', '', '', '', convert(int, 0), '', convert(int, 0), '', '', '', convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), '', '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK , prmP00XJ2) ,
					new CursorDef("P00XJ3", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ3) ,
					new CursorDef("P00XJ4", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ4) ,
					new CursorDef("P00XJ5", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ5) ,
					new CursorDef("P00XJ6", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ6) ,
					new CursorDef("P00XJ7", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ7) ,
					new CursorDef("P00XJ8", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ8) ,
					new CursorDef("P00XJ9", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ9) ,
					new CursorDef("P00XJ10", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ10) ,
					new CursorDef("P00XJ11", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ11) ,
					new CursorDef("P00XJ12", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ12) ,
					new CursorDef("P00XJ13", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ13) ,
					new CursorDef("P00XJ14", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ14) ,
					new CursorDef("P00XJ15", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ15) ,
					new CursorDef("P00XJ16", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ16) ,
					new CursorDef("P00XJ17", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ17) ,
					new CursorDef("P00XJ18", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ18) ,
					new CursorDef("P00XJ19", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ19) ,
					new CursorDef("P00XJ20", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ20) ,
					new CursorDef("P00XJ21", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ21) ,
					new CursorDef("P00XJ22", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ22) ,
					new CursorDef("P00XJ23", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ23) ,
					new CursorDef("P00XJ24", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ24) ,
					new CursorDef("P00XJ25", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ25) ,
					new CursorDef("P00XJ26", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ26) ,
					new CursorDef("P00XJ27", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ27) ,
					new CursorDef("P00XJ28", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ28) ,
					new CursorDef("P00XJ29", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ29) ,
					new CursorDef("P00XJ30", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ30) ,
					new CursorDef("P00XJ31", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ31) ,
					new CursorDef("P00XJ32", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ32)
				};
			}
		}

		/// <summary>
		/// Left empty. Every cursor here is an INSERT wrapped in an UpdateCursor, so no row data is
		/// read, and a call leaves buf unchanged for any cursor number.
		/// </summary>
		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
		}

		/// <summary>
		/// Binds the placeholders of the statement at def index cursor, with positions starting at
		/// 1 in the order of that statement's description array. parms is a flat array: a
		/// non-nullable placeholder takes one slot, and a nullable one takes two, a bool flag
		/// followed by the value. A true flag binds a typed NULL and leaves the value slot unread.
		/// Each read is an unboxing cast, so each slot must hold exactly the type cast to; for
		/// example, a boxed int in a slot cast to long throws InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
			// Holds the null flag of the current nullable pair. It is overwritten before each use,
			// so no value carries over from one placeholder to the next.
			bool nv3;
			// Cases 0 to 29 are handled here. Cursor 30, and any number outside 0 to 30, falls to
			// default and goes to setparameters30, which binds only for 30.
			switch ( cursor )
			{
				// The GALRORIO insert binds 54 positions from 74 slots, because 20 positions are
				// nullable pairs. A slot index therefore drifts ahead of its position: position 8
				// reads its flag from parms[7] and its value from parms[8], and the last position,
				// 54, reads parms[73].
				case 0 :
					// ParCodigo is a long stored in Decimal(10,0), so it holds at most 10 digits.
					// It has no null flag, so parms[0] must hold a boxed long.
					stmt.SetParameter(1, (long)parms[0]);
					// ParRutDGI and ParDirArquivos are plain strings with no null flag, and their
					// described lengths are 12 and 255 characters.
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					// ParSegurancaLDAP is a SmallInt bound from a short. The next three positions
					// follow the same one-slot pattern, with long values for the two Decimal(10,0)
					// columns and a short for ParWebTipo.
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (long)parms[4]);
					stmt.SetParameter(6, (long)parms[5]);
					stmt.SetParameter(7, (short)parms[6]);
					// This is the first nullable pair. For example, parms[7] = true binds a NULL
					// of type Int to ParExpLimite and ignores parms[8]. parms[7] = false binds
					// parms[8], which must then be a boxed int.
					nv3 = (bool)parms[7];
					if (nv3)
					{
						stmt.setNull( 8 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(8, (int)parms[8]);
					}
					// ParWebSincronizar is a bool bound to a Bit column, with one slot and no null
					// flag. It sits at parms[9] because the pair before it used slots 7 and 8.
					stmt.SetParameter(9, (bool)parms[9]);
					// ParWsvInvWeb takes its flag from parms[10] and its long value from
					// parms[11], for a Decimal(10,0) column.
					nv3 = (bool)parms[10];
					if (nv3)
					{
						stmt.setNull( 10 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(10, (long)parms[11]);
					}
					// ParVerConector and the next pair, ParVerHASH, are VarChar with lengths 11
					// and 32. When flagged, NULL is bound with the VarChar type.
					nv3 = (bool)parms[12];
					if (nv3)
					{
						stmt.setNull( 11 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(11, (string)parms[13]);
					}
					nv3 = (bool)parms[14];
					if (nv3)
					{
						stmt.setNull( 12 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(12, (string)parms[15]);
					}
					// ParFchHorSncDGIRucEmisores is bound through SetParameterDatetime rather than
					// SetParameter, as every DateTime placeholder in this method is.
					nv3 = (bool)parms[16];
					if (nv3)
					{
						stmt.setNull( 13 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(13, (DateTime)parms[17]);
					}
					// ParRutDGITestes has no flag. Slot 18 directly follows the DateTime pair in
					// slots 16 and 17.
					stmt.SetParameter(14, (string)parms[18]);
					// ParVerDatabase has scale 2 and is bound from a C# decimal, unlike the
					// scale-0 Decimal positions, which take long. A boxed long in parms[20] would
					// throw on this cast.
					nv3 = (bool)parms[19];
					if (nv3)
					{
						stmt.setNull( 15 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(15, (decimal)parms[20]);
					}
					nv3 = (bool)parms[21];
					if (nv3)
					{
						stmt.setNull( 16 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(16, (string)parms[22]);
					}
					// ParStatusDGI and ParQtdDocRequisicao are consecutive SmallInt pairs, with
					// flags in parms[23] and parms[25] and values in parms[24] and parms[26].
					nv3 = (bool)parms[23];
					if (nv3)
					{
						stmt.setNull( 17 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(17, (short)parms[24]);
					}
					nv3 = (bool)parms[25];
					if (nv3)
					{
						stmt.setNull( 18 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(18, (short)parms[26]);
					}
					// ParQtdEmailEmpresa is a Decimal(10,0) pair whose long value comes from
					// parms[28].
					nv3 = (bool)parms[27];
					if (nv3)
					{
						stmt.setNull( 19 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(19, (long)parms[28]);
					}
					// ParIntCBD ends the run of nullable pairs that began at position 10.
					// Positions 21 to 26 take one slot each.
					nv3 = (bool)parms[29];
					if (nv3)
					{
						stmt.setNull( 20 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(20, (string)parms[30]);
					}
					// Positions 21 to 26 read parms[31] to parms[36] one to one: a string, three
					// bools for the Bit columns ParAmbienteTesting, ParAmbienteHomologacao and
					// ParAmbienteProducao, another string and a short.
					stmt.SetParameter(21, (string)parms[31]);
					stmt.SetParameter(22, (bool)parms[32]);
					stmt.SetParameter(23, (bool)parms[33]);
					stmt.SetParameter(24, (bool)parms[34]);
					stmt.SetParameter(25, (string)parms[35]);
					stmt.SetParameter(26, (short)parms[36]);
					// ParVerXSD is a SmallInt pair in parms[37] and parms[38]. The two SmallInt
					// positions after it are not nullable.
					nv3 = (bool)parms[37];
					if (nv3)
					{
						stmt.setNull( 27 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(27, (short)parms[38]);
					}
					stmt.SetParameter(28, (short)parms[39]);
					stmt.SetParameter(29, (short)parms[40]);
					// ParFormatoV19 takes its flag from parms[41] and its string from parms[42].
					nv3 = (bool)parms[41];
					if (nv3)
					{
						stmt.setNull( 30 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(30, (string)parms[42]);
					}
					// ParQtdRangoAnular is the second Int position. Unlike position 8 it has no
					// flag, and it is cast to int, so the slot must not hold a long or a short.
					stmt.SetParameter(31, (int)parms[43]);
					// ParUtiPelnora130 is a bool for a Bit column. ParNovosRecursosPELNORA130
					// follows as a one-slot string.
					stmt.SetParameter(32, (bool)parms[44]);
					stmt.SetParameter(33, (string)parms[45]);
					// ParValToleranciaMontos is bound from a C# decimal, as ParVerDatabase is,
					// because its column has a scale.
					stmt.SetParameter(34, (decimal)parms[46]);
					stmt.SetParameter(35, (string)parms[47]);
					// ParVersaoSincInHouse is Decimal(18,0) and is bound from a long with no null
					// flag.
					stmt.SetParameter(36, (long)parms[48]);
					// ParWsvNubeBusca, ParWsvNubeEnvia and ParTipoDorraVia are three consecutive
					// nullable pairs in parms[49] to parms[54].
					nv3 = (bool)parms[49];
					if (nv3)
					{
						stmt.setNull( 37 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(37, (long)parms[50]);
					}
					nv3 = (bool)parms[51];
					if (nv3)
					{
						stmt.setNull( 38 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(38, (long)parms[52]);
					}
					nv3 = (bool)parms[53];
					if (nv3)
					{
						stmt.setNull( 39 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(39, (short)parms[54]);
					}
					// ParSincNubeIntentos, another Decimal(18,0) column, is bound from a long in
					// the single slot parms[55].
					stmt.SetParameter(40, (long)parms[55]);
					// ParIdentificadorDorraVia takes its flag from parms[56] and its value from
					// parms[57].
					nv3 = (bool)parms[56];
					if (nv3)
					{
						stmt.setNull( 41 , SqlDbType.UniqueIdentifier );
					}
					else
					{
						// ParIdentificadorDorraVia must be a boxed Guid. When flagged as null, a
						// UniqueIdentifier null is bound instead.
						stmt.SetParameter(41, (Guid)parms[57]);
					}
					// ParWsvNubeConsultaSocio is a Decimal(10,0) pair whose long value is at
					// parms[59].
					nv3 = (bool)parms[58];
					if (nv3)
					{
						stmt.setNull( 42 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(42, (long)parms[59]);
					}
					// Positions 43 to 46 take one slot each: a short, a bool for the Bit column
					// ParMostraComunGCP, and two shorts.
					stmt.SetParameter(43, (short)parms[60]);
					stmt.SetParameter(44, (bool)parms[61]);
					stmt.SetParameter(45, (short)parms[62]);
					stmt.SetParameter(46, (short)parms[63]);
					// ParVerHASHNovo and ParVerHASHNovoSimplificado are the last nullable pairs,
					// both VarChar(32), in parms[64] to parms[67].
					nv3 = (bool)parms[64];
					if (nv3)
					{
						stmt.setNull( 47 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(47, (string)parms[65]);
					}
					nv3 = (bool)parms[66];
					if (nv3)
					{
						stmt.setNull( 48 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(48, (string)parms[67]);
					}
					// ParIntervaloNotificacoes, a SmallInt, starts the final run of one-slot
					// values at parms[68].
					stmt.SetParameter(49, (short)parms[68]);
					// Positions 50 to 54 are VarChar(1) strings from parms[69] to parms[73].
					// Position 54, ParConManualVerDGI, is the last placeholder, and each GALRORIO
					// column after it takes a literal from the SQL.
					stmt.SetParameter(50, (string)parms[69]);
					stmt.SetParameter(51, (string)parms[70]);
					stmt.SetParameter(52, (string)parms[71]);
					stmt.SetParameter(53, (string)parms[72]);
					stmt.SetParameter(54, (string)parms[73]);
					break;
				// The nine-placeholder TNUC022 insert reads twelve slots. For example, parms =
				// {1L, (short)2, "S", 60L, someDate, (short)1, false, 5L, true, 0, false, 3L}
				// binds TarQtdExecucao = 5, TarQtdLote = NULL as SmallInt, and TarConfQtdIntentos
				// = 3. parms[9] is never read because its flag is true.
				case 1 :
					// TarEmpCodigo and TarIntervalo are long values for Decimal(10,0) columns,
					// TarTipo and TarTipExecucao are shorts, and TarAtiva is a string.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					// TarIniciarEm has no null flag, so parms[4] must hold a boxed DateTime.
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					// The TarQtdExecucao pair takes its flag from parms[6] and its long value from
					// parms[7].
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					// The TarQtdLote pair takes its flag from parms[8] and its short value from
					// parms[9]. A NULL here is typed SmallInt.
					nv3 = (bool)parms[8];
					if (nv3)
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[9]);
					}
					// The TarConfQtdIntentos pair takes its flag from parms[10] and its long value
					// from parms[11].
					nv3 = (bool)parms[10];
					if (nv3)
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (long)parms[11]);
					}
					break;
				// Uses the same twelve-slot layout as case 1, for P00XJ4.
				case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					nv3 = (bool)parms[8];
					if (nv3)
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[9]);
					}
					nv3 = (bool)parms[10];
					if (nv3)
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (long)parms[11]);
					}
					break;
				// The seven-placeholder insert reads eight slots. Position 7 here is
				// TarConfQtdIntentos, because TarQtdExecucao and TarQtdLote get 0 from the SQL.
				// For example, parms[6] = true stores NULL in TarConfQtdIntentos and 0 in both
				// quantity columns, and leaves parms[7] unread.
				case 3 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					// This is the only nullable pair in this shape. It is typed Decimal because
					// TarConfQtdIntentos is Decimal(10,0).
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the twelve-slot layout, for P00XJ6.
				case 4 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					nv3 = (bool)parms[8];
					if (nv3)
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[9]);
					}
					nv3 = (bool)parms[10];
					if (nv3)
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (long)parms[11]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ7.
				case 5 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the twelve-slot layout, for P00XJ8.
				case 6 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					nv3 = (bool)parms[8];
					if (nv3)
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[9]);
					}
					nv3 = (bool)parms[10];
					if (nv3)
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (long)parms[11]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ9.
				case 7 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ10.
				case 8 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ11.
				case 9 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the twelve-slot layout, for P00XJ12.
				case 10 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					nv3 = (bool)parms[8];
					if (nv3)
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[9]);
					}
					nv3 = (bool)parms[10];
					if (nv3)
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (long)parms[11]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ13. Cases 11 to 24 all bind this shape.
				case 11 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ14.
				case 12 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ15.
				case 13 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ16.
				case 14 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ17.
				case 15 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ18.
				case 16 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ19.
				case 17 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ20.
				case 18 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ21.
				case 19 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ22.
				case 20 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ23.
				case 21 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ24.
				case 22 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ25.
				case 23 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the eight-slot layout, for P00XJ26, the last seven-placeholder statement.
				case 24 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					break;
				// Uses the twelve-slot layout, for P00XJ27. Cases 25 to 29 and cursor 30 all bind
				// this shape.
				case 25 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					nv3 = (bool)parms[8];
					if (nv3)
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[9]);
					}
					nv3 = (bool)parms[10];
					if (nv3)
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (long)parms[11]);
					}
					break;
				// Uses the twelve-slot layout, for P00XJ28.
				case 26 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					nv3 = (bool)parms[8];
					if (nv3)
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[9]);
					}
					nv3 = (bool)parms[10];
					if (nv3)
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (long)parms[11]);
					}
					break;
				// Uses the twelve-slot layout, for P00XJ29.
				case 27 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					nv3 = (bool)parms[8];
					if (nv3)
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[9]);
					}
					nv3 = (bool)parms[10];
					if (nv3)
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (long)parms[11]);
					}
					break;
				// Uses the twelve-slot layout, for P00XJ30.
				case 28 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					nv3 = (bool)parms[8];
					if (nv3)
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[9]);
					}
					nv3 = (bool)parms[10];
					if (nv3)
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (long)parms[11]);
					}
					break;
				// Uses the twelve-slot layout, for P00XJ31.
				case 29 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					nv3 = (bool)parms[6];
					if (nv3)
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (long)parms[7]);
					}
					nv3 = (bool)parms[8];
					if (nv3)
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[9]);
					}
					nv3 = (bool)parms[10];
					if (nv3)
					{
						stmt.setNull( 9 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(9, (long)parms[11]);
					}
					break;
				// Reached for cursor 30 and for any number outside 0 to 29.
				default:
					// setparameters30 binds only when cursor is 30. For any other value it returns
					// without binding anything.
					setparameters30(cursor, stmt, parms);
					break;
			}
		}
		/// <summary>
		/// Binds cursor 30 (P00XJ32), the last nine-placeholder TNUC022 insert, with the same
		/// twelve-slot parms layout as cases 1 and 25 to 29. The method is public, so a direct call
		/// with another cursor number binds nothing and raises no error.
		/// </summary>
		public void setparameters30( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
			// Has the same role as nv3 in setParameters: it holds one pair's null flag at a time.
			bool nv3;
			// switchCase is cursor unchanged, and only the value 30 is tested.
			int switchCase = cursor;
			if ( switchCase == 30 )
			{
				// Positions 1 to 6 take one slot each from parms[0] to parms[5]: TarEmpCodigo,
				// TarTipo, TarAtiva, TarIntervalo, TarIniciarEm and TarTipExecucao.
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				stmt.SetParameter(3, (string)parms[2]);
				stmt.SetParameter(4, (long)parms[3]);
				// TarIniciarEm goes through SetParameterDatetime and has no null flag, so parms[4]
				// must hold a boxed DateTime.
				stmt.SetParameterDatetime(5, (DateTime)parms[4]);
				stmt.SetParameter(6, (short)parms[5]);
				// The TarQtdExecucao pair reads its flag from parms[6] and its long from parms[7].
				nv3 = (bool)parms[6];
				if (nv3)
				{
					stmt.setNull( 7 , SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(7, (long)parms[7]);
				}
				// The TarQtdLote pair reads its flag from parms[8] and its short from parms[9].
				nv3 = (bool)parms[8];
				if (nv3)
				{
					stmt.setNull( 8 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(8, (short)parms[9]);
				}
				// The TarConfQtdIntentos pair reads its flag from parms[10] and its long from
				// parms[11], so parms must have at least twelve elements even when the last flag
				// is true.
				nv3 = (bool)parms[10];
				if (nv3)
				{
					stmt.setNull( 9 , SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(9, (long)parms[11]);
				}
			}
		}

	}

}
