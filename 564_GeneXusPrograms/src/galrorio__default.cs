/*
 * Holds the SQL statements, parameter lists and row readers that the data layer runs against the
 * GALRORIO table, the TNUC011 lookup table and GALRORIONotConf. getCursors first makes sure the
 * shared static definitions are built, then wraps each one as a cursor at a fixed number: 12, 13
 * and 14 as update cursors for the insert, update and delete, and every other number as a read
 * cursor. getResults, given that same number, copies the current row into the caller's typed
 * one-element buffers and adds a null flag after every nullable column. The position of each
 * statement in def, the order of ParDef entries in its parameter array and the buffer layout in
 * getResults must stay aligned. Changing one without the others moves values into the wrong slots
 * or breaks a cast.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Statements of the parameters' transaction galrorio (the older version: 320_GeneXusPrograms/src/galrorio.&lt;what&gt;.cs),
	/// in the order its data store lists their buffers (T000G2 at 0 ... T000G21 at 19): the row of GALRORIO
	/// (keyed by ParCodigo; ParKfiIxdavel is the column ParKfiDeloitte), the descriptions of its three web
	/// services (rows of TNUC011: ParWsvInvFirma, ParWsvDorraVia, ParWsvInvWeb, the last optional), and the
	/// notification settings (GALRORIONotConf) that keep a row from being deleted.
	/// </summary>
	public class galrorio__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once by cursorDefinitions and, being static, shared by every instance of this
		/// class. The position of each entry is the cursor number that getCursors and getResults
		/// both use, so entries cannot be reordered on their own.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns twenty new cursor objects on every call, all wrapping the same shared
		/// definitions. Positions 12, 13 and 14 hold the INSERT, UPDATE and DELETE and so are
		/// UpdateCursor. Every SELECT becomes a ForEachCursor. Adding a statement means inserting
		/// it at the same position here, in def and in getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed below. On the first call def is still null, and
			// indexing it would throw a NullReferenceException.
			cursorDefinitions();
			// Element i wraps def[i], so a cursor number means the same statement here, in def and
			// in the switch of getResults.
			return new Cursor[] {
				new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4])
				,new ForEachCursor(def[5]), new ForEachCursor(def[6]), new ForEachCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9])
				,new ForEachCursor(def[10]), new ForEachCursor(def[11]), new UpdateCursor(def[12]), new UpdateCursor(def[13]), new UpdateCursor(def[14])
				,new ForEachCursor(def[15]), new ForEachCursor(def[16]), new ForEachCursor(def[17]), new ForEachCursor(def[18]), new ForEachCursor(def[19])
			};
		}

		/// <summary>
		/// Fills def on its first call and does nothing on later calls. Each parameter array pairs
		/// a placeholder name with a type, a length and a scale, listed in the order its statement
		/// uses the placeholders. Nullable=true marks values that may be sent as database null, and
		/// these match the columns that getResults reads with a null flag.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The null test is the only thing that decides whether to build, so every later call
			// skips the whole block and reuses the statements from the first build.
			if ( def == null )
			{
				// Key for T000G2, which reads the whole row WITH (UPDLOCK). Under SQL Server the
				// row then keeps an update lock until the surrounding transaction ends, and no
				// other session can take the same lock on it in the meantime. Int64 with 10 digits
				// holds codes up to 9,999,999,999.
				Object[] prmT000G2 = new Object[] {
					new ParDef("@ParCodigo",GXType.Int64,10,0)
				};
				// Key for T000G3, which selects exactly the same columns as T000G2 but WITH
				// (NOLOCK). It takes no lock and can see uncommitted data, so it fits plain
				// display reads and not a read that precedes a change.
				Object[] prmT000G3 = new Object[] {
					new ParDef("@ParCodigo",GXType.Int64,10,0)
				};
				// Code of the first web service, looked up in TNUC011 only to fetch its
				// description.
				Object[] prmT000G4 = new Object[] {
					new ParDef("@ParWsvInvFirma",GXType.Int64,10,0)
				};
				// Code of the second web service, looked up the same way. Like the first, it is
				// not nullable here.
				Object[] prmT000G5 = new Object[] {
					new ParDef("@ParWsvDorraVia",GXType.Int64,10,0)
				};
				// The third code is the only one of the three marked nullable, because its
				// GALRORIO column may be empty. Under standard SQL comparison a null code matches
				// no TNUC011 row, so the lookup then returns nothing.
				Object[] prmT000G6 = new Object[] {
					new ParDef("@ParWsvInvWeb",GXType.Int64,10,0){Nullable=true}
				};
				// Key for T000G7, which joins TNUC011 three times. It uses INNER JOIN for the
				// first two codes and LEFT JOIN for the third. A row whose first or second code
				// has no TNUC011 match is therefore not returned at all, while a missing third
				// code only yields a null description.
				Object[] prmT000G7 = new Object[] {
					new ParDef("@ParCodigo",GXType.Int64,10,0)
				};
				// Second copy of the first service lookup. The SQL is identical to T000G4, but the
				// statement has its own cursor number and its own case in getResults.
				Object[] prmT000G8 = new Object[] {
					new ParDef("@ParWsvInvFirma",GXType.Int64,10,0)
				};
				// Second copy of the second service lookup, identical in SQL to T000G5.
				Object[] prmT000G9 = new Object[] {
					new ParDef("@ParWsvDorraVia",GXType.Int64,10,0)
				};
				// Second copy of the nullable third service lookup, identical in SQL to T000G6.
				Object[] prmT000G10 = new Object[] {
					new ParDef("@ParWsvInvWeb",GXType.Int64,10,0){Nullable=true}
				};
				// T000G11 selects only the key, which is enough to tell whether a row with that
				// code exists without reading any other column.
				Object[] prmT000G11 = new Object[] {
					new ParDef("@ParCodigo",GXType.Int64,10,0)
				};
				// T000G12 returns the smallest key above the given one, and T000G13 below returns
				// the largest key under it. For example, with keys 1, 5 and 9: T000G12 given 5
				// returns 9 and given 9 returns no row; T000G13 given 5 returns 1 and given 1
				// returns no row.
				Object[] prmT000G12 = new Object[] {
					new ParDef("@ParCodigo",GXType.Int64,10,0)
				};
				// Key for the previous-row lookup. ORDER BY DESC with TOP 1 is what picks the
				// nearest smaller key rather than the smallest one.
				Object[] prmT000G13 = new Object[] {
					new ParDef("@ParCodigo",GXType.Int64,10,0)
				};
				// Values for the INSERT, in the same order as its column list and VALUES list,
				// with the key first and the three service codes last. Decimal precision and scale
				// bound the stored values. ParUICotizacion at 7,4 holds up to 999.9999,
				// ParValToleranciaMontos at 4,2 holds up to 99.99, and ParVerDatabase at 10,2
				// holds up to 99,999,999.99.
				Object[] prmT000G14 = new Object[] {
					new ParDef("@ParCodigo",GXType.Int64,10,0) ,
					new ParDef("@ParFchHorActualizacionConector",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParVerXSD",GXType.Int16,4,0){Nullable=true} ,
					new ParDef("@ParRutDGI",GXType.Char,12,0) ,
					new ParDef("@ParSiteKeyRECAPTCHA",GXType.VarChar,40,0){Nullable=true} ,
					new ParDef("@ParSecretKeyRECAPTCHA",GXType.VarChar,40,0){Nullable=true} ,
					new ParDef("@ParRutDGITestes",GXType.Char,12,0) ,
					new ParDef("@ParDirArquivos",GXType.VarChar,255,0) ,
					new ParDef("@ParMetodoAuthLDAP",GXType.VarChar,20,0) ,
					new ParDef("@ParServidorLDAP",GXType.VarChar,200,0) ,
					new ParDef("@ParPortaLDAP",GXType.Int16,4,0) ,
					new ParDef("@ParSegurancaLDAP",GXType.Int16,4,0) ,
					new ParDef("@ParEndDorraviaWeb",GXType.VarChar,120,0) ,
					new ParDef("@ParFusoHorario",GXType.VarChar,6,0){Nullable=true} ,
					new ParDef("@ParVerSistema",GXType.VarChar,7,0){Nullable=true} ,
					new ParDef("@ParProxyUser",GXType.VarChar,20,0) ,
					new ParDef("@ParProxyRealm",GXType.VarChar,40,0) ,
					new ParDef("@ParProxyPort",GXType.Int16,4,0) ,
					new ParDef("@ParProxyPassword",GXType.VarChar,250,0) ,
					new ParDef("@ParProxyMethod",GXType.Int16,4,0) ,
					new ParDef("@ParProxyHost",GXType.VarChar,255,0) ,
					new ParDef("@ParProxy",GXType.VarChar,1,0) ,
					new ParDef("@ParKfiDeloitte",GXType.VarChar,300,0){Nullable=true} ,
					new ParDef("@ParWebTipo",GXType.Int16,4,0) ,
					new ParDef("@ParExpLimite",GXType.Int32,9,0){Nullable=true} ,
					new ParDef("@ParWebSincronizar",GXType.Boolean,4,0) ,
					new ParDef("@ParUICotizacion",GXType.Decimal,7,4){Nullable=true} ,
					new ParDef("@ParVerConector",GXType.VarChar,11,0){Nullable=true} ,
					new ParDef("@ParVerHASH",GXType.VarChar,32,0){Nullable=true} ,
					new ParDef("@ParFchHorSncDGIRucEmisores",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParVerDatabase",GXType.Decimal,10,2){Nullable=true} ,
					new ParDef("@ParBMSDtaHraErro",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParLogRequisicoes",GXType.VarChar,1,0){Nullable=true} ,
					new ParDef("@ParVerDados",GXType.Decimal,18,0){Nullable=true} ,
					new ParDef("@ParStatusDGI",GXType.Int16,4,0){Nullable=true} ,
					new ParDef("@ParDtaHraErrComMigrate",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParQtdDocRequisicao",GXType.Int16,4,0){Nullable=true} ,
					new ParDef("@ParQtdEmailEmpresa",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@ParIntCBD",GXType.VarChar,1,0){Nullable=true} ,
					new ParDef("@ParValidacaoSincOffline",GXType.VarChar,1,0) ,
					new ParDef("@ParAmbienteTesting",GXType.Boolean,4,0) ,
					new ParDef("@ParAmbienteHomologacao",GXType.Boolean,4,0) ,
					new ParDef("@ParAmbienteProducao",GXType.Boolean,4,0) ,
					new ParDef("@ParActualizarCorreoReceptor",GXType.VarChar,1,0) ,
					new ParDef("@ParActualizarCorreoIntervalo",GXType.Int16,4,0) ,
					new ParDef("@ParFchHorActualizacionVersion",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParTipoActualizacionConector",GXType.Int16,4,0) ,
					new ParDef("@ParAlgoritmoFirma",GXType.Int16,4,0) ,
					new ParDef("@ParFormatoV19",GXType.VarChar,1,0){Nullable=true} ,
					new ParDef("@ParQtdRangoAnular",GXType.Int32,9,0) ,
					new ParDef("@ParUtiPelnora130",GXType.Boolean,4,0) ,
					new ParDef("@ParNovosRecursosPELNORA130",GXType.VarChar,1,0) ,
					new ParDef("@ParValToleranciaMontos",GXType.Decimal,4,2) ,
					new ParDef("@ParSolicitaLicensaBMS",GXType.VarChar,1,0) ,
					new ParDef("@ParVersaoSincInHouse",GXType.Decimal,18,0) ,
					new ParDef("@ParDtaHraTarPerComEmitidos",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParWsvNubeBusca",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@ParWsvNubeEnvia",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@ParTipoDorraVia",GXType.Int16,4,0){Nullable=true} ,
					new ParDef("@ParSincNubeIntentos",GXType.Decimal,18,0) ,
					new ParDef("@ParSincNubeFchHoraUlt",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParIdentificadorDorraVia",GXType.UniqueIdentifier,36,0){Nullable=true} ,
					new ParDef("@ParWsvNubeConsultaSocio",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@ParFchHorErroConsultaLicencia",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParFchHorUltimaConsultaLicenci",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParIntervaloConsultaLicencia",GXType.Int16,4,0) ,
					new ParDef("@ParMostraComunGCP",GXType.Boolean,4,0) ,
					new ParDef("@ParDiaLimiteInactivaciones",GXType.Int16,4,0) ,
					new ParDef("@ParDiaLimiteActivaciones",GXType.Int16,4,0) ,
					new ParDef("@ParVerHASHNovo",GXType.VarChar,32,0){Nullable=true} ,
					new ParDef("@ParVerHASHNovoSimplificado",GXType.VarChar,32,0){Nullable=true} ,
					new ParDef("@ParWsvInvFirma",GXType.Int64,10,0) ,
					new ParDef("@ParWsvDorraVia",GXType.Int64,10,0) ,
					new ParDef("@ParWsvInvWeb",GXType.Int64,10,0){Nullable=true}
				};
				// Values for the UPDATE. These are the same 74 non-key fields as the INSERT, in
				// the same order, but the key is moved from first to last because it only appears
				// in the WHERE clause. The INSERT list has 75 entries and this one has 75 as well,
				// with a different order.
				Object[] prmT000G15 = new Object[] {
					new ParDef("@ParFchHorActualizacionConector",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParVerXSD",GXType.Int16,4,0){Nullable=true} ,
					new ParDef("@ParRutDGI",GXType.Char,12,0) ,
					new ParDef("@ParSiteKeyRECAPTCHA",GXType.VarChar,40,0){Nullable=true} ,
					new ParDef("@ParSecretKeyRECAPTCHA",GXType.VarChar,40,0){Nullable=true} ,
					new ParDef("@ParRutDGITestes",GXType.Char,12,0) ,
					new ParDef("@ParDirArquivos",GXType.VarChar,255,0) ,
					new ParDef("@ParMetodoAuthLDAP",GXType.VarChar,20,0) ,
					new ParDef("@ParServidorLDAP",GXType.VarChar,200,0) ,
					new ParDef("@ParPortaLDAP",GXType.Int16,4,0) ,
					new ParDef("@ParSegurancaLDAP",GXType.Int16,4,0) ,
					new ParDef("@ParEndDorraviaWeb",GXType.VarChar,120,0) ,
					new ParDef("@ParFusoHorario",GXType.VarChar,6,0){Nullable=true} ,
					new ParDef("@ParVerSistema",GXType.VarChar,7,0){Nullable=true} ,
					new ParDef("@ParProxyUser",GXType.VarChar,20,0) ,
					new ParDef("@ParProxyRealm",GXType.VarChar,40,0) ,
					new ParDef("@ParProxyPort",GXType.Int16,4,0) ,
					new ParDef("@ParProxyPassword",GXType.VarChar,250,0) ,
					new ParDef("@ParProxyMethod",GXType.Int16,4,0) ,
					new ParDef("@ParProxyHost",GXType.VarChar,255,0) ,
					new ParDef("@ParProxy",GXType.VarChar,1,0) ,
					new ParDef("@ParKfiDeloitte",GXType.VarChar,300,0){Nullable=true} ,
					new ParDef("@ParWebTipo",GXType.Int16,4,0) ,
					new ParDef("@ParExpLimite",GXType.Int32,9,0){Nullable=true} ,
					new ParDef("@ParWebSincronizar",GXType.Boolean,4,0) ,
					new ParDef("@ParUICotizacion",GXType.Decimal,7,4){Nullable=true} ,
					new ParDef("@ParVerConector",GXType.VarChar,11,0){Nullable=true} ,
					new ParDef("@ParVerHASH",GXType.VarChar,32,0){Nullable=true} ,
					new ParDef("@ParFchHorSncDGIRucEmisores",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParVerDatabase",GXType.Decimal,10,2){Nullable=true} ,
					new ParDef("@ParBMSDtaHraErro",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParLogRequisicoes",GXType.VarChar,1,0){Nullable=true} ,
					new ParDef("@ParVerDados",GXType.Decimal,18,0){Nullable=true} ,
					new ParDef("@ParStatusDGI",GXType.Int16,4,0){Nullable=true} ,
					new ParDef("@ParDtaHraErrComMigrate",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParQtdDocRequisicao",GXType.Int16,4,0){Nullable=true} ,
					new ParDef("@ParQtdEmailEmpresa",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@ParIntCBD",GXType.VarChar,1,0){Nullable=true} ,
					new ParDef("@ParValidacaoSincOffline",GXType.VarChar,1,0) ,
					new ParDef("@ParAmbienteTesting",GXType.Boolean,4,0) ,
					new ParDef("@ParAmbienteHomologacao",GXType.Boolean,4,0) ,
					new ParDef("@ParAmbienteProducao",GXType.Boolean,4,0) ,
					new ParDef("@ParActualizarCorreoReceptor",GXType.VarChar,1,0) ,
					new ParDef("@ParActualizarCorreoIntervalo",GXType.Int16,4,0) ,
					new ParDef("@ParFchHorActualizacionVersion",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParTipoActualizacionConector",GXType.Int16,4,0) ,
					new ParDef("@ParAlgoritmoFirma",GXType.Int16,4,0) ,
					new ParDef("@ParFormatoV19",GXType.VarChar,1,0){Nullable=true} ,
					new ParDef("@ParQtdRangoAnular",GXType.Int32,9,0) ,
					new ParDef("@ParUtiPelnora130",GXType.Boolean,4,0) ,
					new ParDef("@ParNovosRecursosPELNORA130",GXType.VarChar,1,0) ,
					new ParDef("@ParValToleranciaMontos",GXType.Decimal,4,2) ,
					new ParDef("@ParSolicitaLicensaBMS",GXType.VarChar,1,0) ,
					new ParDef("@ParVersaoSincInHouse",GXType.Decimal,18,0) ,
					new ParDef("@ParDtaHraTarPerComEmitidos",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParWsvNubeBusca",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@ParWsvNubeEnvia",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@ParTipoDorraVia",GXType.Int16,4,0){Nullable=true} ,
					new ParDef("@ParSincNubeIntentos",GXType.Decimal,18,0) ,
					new ParDef("@ParSincNubeFchHoraUlt",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParIdentificadorDorraVia",GXType.UniqueIdentifier,36,0){Nullable=true} ,
					new ParDef("@ParWsvNubeConsultaSocio",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@ParFchHorErroConsultaLicencia",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParFchHorUltimaConsultaLicenci",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@ParIntervaloConsultaLicencia",GXType.Int16,4,0) ,
					new ParDef("@ParMostraComunGCP",GXType.Boolean,4,0) ,
					new ParDef("@ParDiaLimiteInactivaciones",GXType.Int16,4,0) ,
					new ParDef("@ParDiaLimiteActivaciones",GXType.Int16,4,0) ,
					new ParDef("@ParVerHASHNovo",GXType.VarChar,32,0){Nullable=true} ,
					new ParDef("@ParVerHASHNovoSimplificado",GXType.VarChar,32,0){Nullable=true} ,
					new ParDef("@ParWsvInvFirma",GXType.Int64,10,0) ,
					new ParDef("@ParWsvDorraVia",GXType.Int64,10,0) ,
					new ParDef("@ParWsvInvWeb",GXType.Int64,10,0){Nullable=true} ,
					new ParDef("@ParCodigo",GXType.Int64,10,0)
				};
				// Key of the row removed by the DELETE at position 14. That statement does not
				// itself look at GALRORIONotConf; the check for dependent rows is the separate
				// read T000G20.
				Object[] prmT000G16 = new Object[] {
					new ParDef("@ParCodigo",GXType.Int64,10,0)
				};
				// Third copy of the first service lookup (T000G17). The SQL is the same as T000G4
				// and T000G8.
				Object[] prmT000G17 = new Object[] {
					new ParDef("@ParWsvInvFirma",GXType.Int64,10,0)
				};
				// Third copy of the second service lookup (T000G18), again the same SQL as T000G5
				// and T000G9.
				Object[] prmT000G18 = new Object[] {
					new ParDef("@ParWsvDorraVia",GXType.Int64,10,0)
				};
				// Third copy of the nullable third service lookup (T000G19). A null value here
				// matches no row, as in the other two copies.
				Object[] prmT000G19 = new Object[] {
					new ParDef("@ParWsvInvWeb",GXType.Int64,10,0){Nullable=true}
				};
				// T000G20 needs only one matching GALRORIONotConf row to show that settings exist
				// for the key. It therefore uses TOP 1 without ORDER BY, so which of several rows
				// comes back is not fixed.
				Object[] prmT000G20 = new Object[] {
					new ParDef("@ParCodigo",GXType.Int64,10,0)
				};
				// T000G21 selects just the key, ordered, through a read cursor. It is the same
				// check as T000G11 but with an ORDER BY.
				Object[] prmT000G21 = new Object[] {
					new ParDef("@ParCodigo",GXType.Int64,10,0)
				};
				// The statements follow the cursor numbering that getCursors and getResults use.
				// The single-row key reads use NOLOCK, except the first, which uses UPDLOCK. The
				// three TNUC011 lookups appear three times, at positions 2 to 4, 6 to 8 and 15 to
				// 17, with identical SQL. Each copy keeps its own number, so a caller can run them
				// independently. INSERT, UPDATE and DELETE take only an error mask and parameters,
				// unlike the SELECT definitions.
				def= new CursorDef[] {
					new CursorDef("T000G2", "SELECT [ParCodigo], [ParFchHorActualizacionConector], [ParVerXSD], [ParRutDGI], [ParSiteKeyRECAPTCHA], [ParSecretKeyRECAPTCHA], [ParRutDGITestes], [ParDirArquivos], [ParMetodoAuthLDAP], [ParServidorLDAP], [ParPortaLDAP], [ParSegurancaLDAP], [ParEndDorraviaWeb], [ParFusoHorario], [ParVerSistema], [ParProxyUser], [ParProxyRealm], [ParProxyPort], [ParProxyPassword], [ParProxyMethod], [ParProxyHost], [ParProxy], [ParKfiDeloitte], [ParWebTipo], [ParExpLimite], [ParWebSincronizar], [ParUICotizacion], [ParVerConector], [ParVerHASH], [ParFchHorSncDGIRucEmisores], [ParFchHorCambiado], [ParVerDatabase], [ParBMSDtaHraErro], [ParLogRequisicoes], [ParVerDados], [ParStatusDGI], [ParDtaHraErrComMigrate], [ParQtdDocRequisicao], [ParQtdEmailEmpresa], [ParIntCBD], [ParValidacaoSincOffline], [ParAmbienteTesting], [ParAmbienteHomologacao], [ParAmbienteProducao], [ParActualizarCorreoReceptor], [ParActualizarCorreoIntervalo], [ParFchHorActualizacionVersion], [ParTipoActualizacionConector], [ParAlgoritmoFirma], [ParFormatoV19], [ParQtdRangoAnular], [ParUtiPelnora130], [ParNovosRecursosPELNORA130], [ParValToleranciaMontos], [ParSolicitaLicensaBMS], [ParVersaoSincInHouse], [ParDtaHraTarPerComEmitidos], [ParWsvNubeBusca], [ParWsvNubeEnvia], [ParTipoDorraVia], [ParSincNubeIntentos], [ParSincNubeFchHoraUlt], [ParIdentificadorDorraVia], [ParWsvNubeConsultaSocio], [ParFchHorErroConsultaLicencia], [ParFchHorUltimaConsultaLicenci], [ParIntervaloConsultaLicencia], [ParMostraComunGCP], [ParDiaLimiteInactivaciones], [ParDiaLimiteActivaciones], [ParVerHASHNovo], [ParVerHASHNovoSimplificado], [ParWsvInvFirma], [ParWsvDorraVia], [ParWsvInvWeb] FROM [GALRORIO] WITH (UPDLOCK) WHERE [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G3", "SELECT [ParCodigo], [ParFchHorActualizacionConector], [ParVerXSD], [ParRutDGI], [ParSiteKeyRECAPTCHA], [ParSecretKeyRECAPTCHA], [ParRutDGITestes], [ParDirArquivos], [ParMetodoAuthLDAP], [ParServidorLDAP], [ParPortaLDAP], [ParSegurancaLDAP], [ParEndDorraviaWeb], [ParFusoHorario], [ParVerSistema], [ParProxyUser], [ParProxyRealm], [ParProxyPort], [ParProxyPassword], [ParProxyMethod], [ParProxyHost], [ParProxy], [ParKfiDeloitte], [ParWebTipo], [ParExpLimite], [ParWebSincronizar], [ParUICotizacion], [ParVerConector], [ParVerHASH], [ParFchHorSncDGIRucEmisores], [ParFchHorCambiado], [ParVerDatabase], [ParBMSDtaHraErro], [ParLogRequisicoes], [ParVerDados], [ParStatusDGI], [ParDtaHraErrComMigrate], [ParQtdDocRequisicao], [ParQtdEmailEmpresa], [ParIntCBD], [ParValidacaoSincOffline], [ParAmbienteTesting], [ParAmbienteHomologacao], [ParAmbienteProducao], [ParActualizarCorreoReceptor], [ParActualizarCorreoIntervalo], [ParFchHorActualizacionVersion], [ParTipoActualizacionConector], [ParAlgoritmoFirma], [ParFormatoV19], [ParQtdRangoAnular], [ParUtiPelnora130], [ParNovosRecursosPELNORA130], [ParValToleranciaMontos], [ParSolicitaLicensaBMS], [ParVersaoSincInHouse], [ParDtaHraTarPerComEmitidos], [ParWsvNubeBusca], [ParWsvNubeEnvia], [ParTipoDorraVia], [ParSincNubeIntentos], [ParSincNubeFchHoraUlt], [ParIdentificadorDorraVia], [ParWsvNubeConsultaSocio], [ParFchHorErroConsultaLicencia], [ParFchHorUltimaConsultaLicenci], [ParIntervaloConsultaLicencia], [ParMostraComunGCP], [ParDiaLimiteInactivaciones], [ParDiaLimiteActivaciones], [ParVerHASHNovo], [ParVerHASHNovoSimplificado], [ParWsvInvFirma], [ParWsvDorraVia], [ParWsvInvWeb] FROM [GALRORIO] WITH (NOLOCK) WHERE [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G4", "SELECT [WsvDescricao] AS ParWsvInvFirDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @ParWsvInvFirma ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G5", "SELECT [WsvDescricao] AS ParWsvInvDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @ParWsvDorraVia ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G6", "SELECT [WsvDescricao] AS ParWsvInvWebDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @ParWsvInvWeb ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G6,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G7", "SELECT TM1.[ParCodigo], TM1.[ParFchHorActualizacionConector], TM1.[ParVerXSD], TM1.[ParRutDGI], TM1.[ParSiteKeyRECAPTCHA], TM1.[ParSecretKeyRECAPTCHA], TM1.[ParRutDGITestes], TM1.[ParDirArquivos], TM1.[ParMetodoAuthLDAP], TM1.[ParServidorLDAP], TM1.[ParPortaLDAP], TM1.[ParSegurancaLDAP], T2.[WsvDescricao] AS ParWsvInvFirDescricao, T3.[WsvDescricao] AS ParWsvInvDescricao, T4.[WsvDescricao] AS ParWsvInvWebDescricao, TM1.[ParEndDorraviaWeb], TM1.[ParFusoHorario], TM1.[ParVerSistema], TM1.[ParProxyUser], TM1.[ParProxyRealm], TM1.[ParProxyPort], TM1.[ParProxyPassword], TM1.[ParProxyMethod], TM1.[ParProxyHost], TM1.[ParProxy], TM1.[ParKfiDeloitte], TM1.[ParWebTipo], TM1.[ParExpLimite], TM1.[ParWebSincronizar], TM1.[ParUICotizacion], TM1.[ParVerConector], TM1.[ParVerHASH], TM1.[ParFchHorSncDGIRucEmisores], TM1.[ParFchHorCambiado], TM1.[ParVerDatabase], TM1.[ParBMSDtaHraErro], TM1.[ParLogRequisicoes], TM1.[ParVerDados], TM1.[ParStatusDGI], TM1.[ParDtaHraErrComMigrate], TM1.[ParQtdDocRequisicao], TM1.[ParQtdEmailEmpresa], TM1.[ParIntCBD], TM1.[ParValidacaoSincOffline], TM1.[ParAmbienteTesting], TM1.[ParAmbienteHomologacao], TM1.[ParAmbienteProducao], TM1.[ParActualizarCorreoReceptor], TM1.[ParActualizarCorreoIntervalo], TM1.[ParFchHorActualizacionVersion], TM1.[ParTipoActualizacionConector], TM1.[ParAlgoritmoFirma], TM1.[ParFormatoV19], TM1.[ParQtdRangoAnular], TM1.[ParUtiPelnora130], TM1.[ParNovosRecursosPELNORA130], TM1.[ParValToleranciaMontos], TM1.[ParSolicitaLicensaBMS], TM1.[ParVersaoSincInHouse], TM1.[ParDtaHraTarPerComEmitidos], TM1.[ParWsvNubeBusca], TM1.[ParWsvNubeEnvia], TM1.[ParTipoDorraVia], TM1.[ParSincNubeIntentos], TM1.[ParSincNubeFchHoraUlt], TM1.[ParIdentificadorDorraVia], TM1.[ParWsvNubeConsultaSocio], TM1.[ParFchHorErroConsultaLicencia], TM1.[ParFchHorUltimaConsultaLicenci], TM1.[ParIntervaloConsultaLicencia], TM1.[ParMostraComunGCP], TM1.[ParDiaLimiteInactivaciones], TM1.[ParDiaLimiteActivaciones], TM1.[ParVerHASHNovo], TM1.[ParVerHASHNovoSimplificado], TM1.[ParWsvInvFirma], TM1.[ParWsvDorraVia], TM1.[ParWsvInvWeb] FROM ((([GALRORIO] TM1 WITH (NOLOCK) INNER JOIN [TNUC011] T2 WITH (NOLOCK) ON T2.[WsvCodigo] = TM1.[ParWsvInvFirma]) INNER JOIN [TNUC011] T3 WITH (NOLOCK) ON T3.[WsvCodigo] = TM1.[ParWsvDorraVia]) LEFT JOIN [TNUC011] T4 WITH (NOLOCK) ON T4.[WsvCodigo] = TM1.[ParWsvInvWeb]) WHERE TM1.[ParCodigo] = @ParCodigo ORDER BY TM1.[ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G7,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G8", "SELECT [WsvDescricao] AS ParWsvInvFirDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @ParWsvInvFirma ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G8,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G9", "SELECT [WsvDescricao] AS ParWsvInvDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @ParWsvDorraVia ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G9,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G10", "SELECT [WsvDescricao] AS ParWsvInvWebDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @ParWsvInvWeb ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G10,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G11", "SELECT [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) WHERE [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G11,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G12", "SELECT TOP 1 [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) WHERE ( [ParCodigo] > @ParCodigo) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G12,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000G13", "SELECT TOP 1 [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) WHERE ( [ParCodigo] < @ParCodigo) ORDER BY [ParCodigo] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G13,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000G14", "INSERT INTO [GALRORIO]([ParCodigo], [ParFchHorActualizacionConector], [ParVerXSD], [ParRutDGI], [ParSiteKeyRECAPTCHA], [ParSecretKeyRECAPTCHA], [ParRutDGITestes], [ParDirArquivos], [ParMetodoAuthLDAP], [ParServidorLDAP], [ParPortaLDAP], [ParSegurancaLDAP], [ParEndDorraviaWeb], [ParFusoHorario], [ParVerSistema], [ParProxyUser], [ParProxyRealm], [ParProxyPort], [ParProxyPassword], [ParProxyMethod], [ParProxyHost], [ParProxy], [ParKfiDeloitte], [ParWebTipo], [ParExpLimite], [ParWebSincronizar], [ParUICotizacion], [ParVerConector], [ParVerHASH], [ParFchHorSncDGIRucEmisores], [ParFchHorCambiado], [ParVerDatabase], [ParBMSDtaHraErro], [ParLogRequisicoes], [ParVerDados], [ParStatusDGI], [ParDtaHraErrComMigrate], [ParQtdDocRequisicao], [ParQtdEmailEmpresa], [ParIntCBD], [ParValidacaoSincOffline], [ParAmbienteTesting], [ParAmbienteHomologacao], [ParAmbienteProducao], [ParActualizarCorreoReceptor], [ParActualizarCorreoIntervalo], [ParFchHorActualizacionVersion], [ParTipoActualizacionConector], [ParAlgoritmoFirma], [ParFormatoV19], [ParQtdRangoAnular], [ParUtiPelnora130], [ParNovosRecursosPELNORA130], [ParValToleranciaMontos], [ParSolicitaLicensaBMS], [ParVersaoSincInHouse], [ParDtaHraTarPerComEmitidos], [ParWsvNubeBusca], [ParWsvNubeEnvia], [ParTipoDorraVia], [ParSincNubeIntentos], [ParSincNubeFchHoraUlt], [ParIdentificadorDorraVia], [ParWsvNubeConsultaSocio], [ParFchHorErroConsultaLicencia], [ParFchHorUltimaConsultaLicenci], [ParIntervaloConsultaLicencia], [ParMostraComunGCP], [ParDiaLimiteInactivaciones], [ParDiaLimiteActivaciones], [ParVerHASHNovo], [ParVerHASHNovoSimplificado], [ParWsvInvFirma], [ParWsvDorraVia], [ParWsvInvWeb]) VALUES(@ParCodigo, @ParFchHorActualizacionConector, @ParVerXSD, @ParRutDGI, @ParSiteKeyRECAPTCHA, @ParSecretKeyRECAPTCHA, @ParRutDGITestes, @ParDirArquivos, @ParMetodoAuthLDAP, @ParServidorLDAP, @ParPortaLDAP, @ParSegurancaLDAP, @ParEndDorraviaWeb, @ParFusoHorario, @ParVerSistema, @ParProxyUser, @ParProxyRealm, @ParProxyPort, @ParProxyPassword, @ParProxyMethod, @ParProxyHost, @ParProxy, @ParKfiDeloitte, @ParWebTipo, @ParExpLimite, @ParWebSincronizar, @ParUICotizacion, @ParVerConector, @ParVerHASH, @ParFchHorSncDGIRucEmisores, @ParFchHorCambiado, @ParVerDatabase, @ParBMSDtaHraErro, @ParLogRequisicoes, @ParVerDados, @ParStatusDGI, @ParDtaHraErrComMigrate, @ParQtdDocRequisicao, @ParQtdEmailEmpresa, @ParIntCBD, @ParValidacaoSincOffline, @ParAmbienteTesting, @ParAmbienteHomologacao, @ParAmbienteProducao, @ParActualizarCorreoReceptor, @ParActualizarCorreoIntervalo, @ParFchHorActualizacionVersion, @ParTipoActualizacionConector, @ParAlgoritmoFirma, @ParFormatoV19, @ParQtdRangoAnular, @ParUtiPelnora130, @ParNovosRecursosPELNORA130, @ParValToleranciaMontos, @ParSolicitaLicensaBMS, @ParVersaoSincInHouse, @ParDtaHraTarPerComEmitidos, @ParWsvNubeBusca, @ParWsvNubeEnvia, @ParTipoDorraVia, @ParSincNubeIntentos, @ParSincNubeFchHoraUlt, @ParIdentificadorDorraVia, @ParWsvNubeConsultaSocio, @ParFchHorErroConsultaLicencia, @ParFchHorUltimaConsultaLicenci, @ParIntervaloConsultaLicencia, @ParMostraComunGCP, @ParDiaLimiteInactivaciones, @ParDiaLimiteActivaciones, @ParVerHASHNovo, @ParVerHASHNovoSimplificado, @ParWsvInvFirma, @ParWsvDorraVia, @ParWsvInvWeb)", GxErrorMask.GX_NOMASK,prmT000G14)
					,new CursorDef("T000G15", "UPDATE [GALRORIO] SET [ParFchHorActualizacionConector]=@ParFchHorActualizacionConector, [ParVerXSD]=@ParVerXSD, [ParRutDGI]=@ParRutDGI, [ParSiteKeyRECAPTCHA]=@ParSiteKeyRECAPTCHA, [ParSecretKeyRECAPTCHA]=@ParSecretKeyRECAPTCHA, [ParRutDGITestes]=@ParRutDGITestes, [ParDirArquivos]=@ParDirArquivos, [ParMetodoAuthLDAP]=@ParMetodoAuthLDAP, [ParServidorLDAP]=@ParServidorLDAP, [ParPortaLDAP]=@ParPortaLDAP, [ParSegurancaLDAP]=@ParSegurancaLDAP, [ParEndDorraviaWeb]=@ParEndDorraviaWeb, [ParFusoHorario]=@ParFusoHorario, [ParVerSistema]=@ParVerSistema, [ParProxyUser]=@ParProxyUser, [ParProxyRealm]=@ParProxyRealm, [ParProxyPort]=@ParProxyPort, [ParProxyPassword]=@ParProxyPassword, [ParProxyMethod]=@ParProxyMethod, [ParProxyHost]=@ParProxyHost, [ParProxy]=@ParProxy, [ParKfiDeloitte]=@ParKfiDeloitte, [ParWebTipo]=@ParWebTipo, [ParExpLimite]=@ParExpLimite, [ParWebSincronizar]=@ParWebSincronizar, [ParUICotizacion]=@ParUICotizacion, [ParVerConector]=@ParVerConector, [ParVerHASH]=@ParVerHASH, [ParFchHorSncDGIRucEmisores]=@ParFchHorSncDGIRucEmisores, [ParFchHorCambiado]=@ParFchHorCambiado, [ParVerDatabase]=@ParVerDatabase, [ParBMSDtaHraErro]=@ParBMSDtaHraErro, [ParLogRequisicoes]=@ParLogRequisicoes, [ParVerDados]=@ParVerDados, [ParStatusDGI]=@ParStatusDGI, [ParDtaHraErrComMigrate]=@ParDtaHraErrComMigrate, [ParQtdDocRequisicao]=@ParQtdDocRequisicao, [ParQtdEmailEmpresa]=@ParQtdEmailEmpresa, [ParIntCBD]=@ParIntCBD, [ParValidacaoSincOffline]=@ParValidacaoSincOffline, [ParAmbienteTesting]=@ParAmbienteTesting, [ParAmbienteHomologacao]=@ParAmbienteHomologacao, [ParAmbienteProducao]=@ParAmbienteProducao, [ParActualizarCorreoReceptor]=@ParActualizarCorreoReceptor, [ParActualizarCorreoIntervalo]=@ParActualizarCorreoIntervalo, [ParFchHorActualizacionVersion]=@ParFchHorActualizacionVersion, [ParTipoActualizacionConector]=@ParTipoActualizacionConector, [ParAlgoritmoFirma]=@ParAlgoritmoFirma, [ParFormatoV19]=@ParFormatoV19, [ParQtdRangoAnular]=@ParQtdRangoAnular, [ParUtiPelnora130]=@ParUtiPelnora130, [ParNovosRecursosPELNORA130]=@ParNovosRecursosPELNORA130, [ParValToleranciaMontos]=@ParValToleranciaMontos, [ParSolicitaLicensaBMS]=@ParSolicitaLicensaBMS, [ParVersaoSincInHouse]=@ParVersaoSincInHouse, [ParDtaHraTarPerComEmitidos]=@ParDtaHraTarPerComEmitidos, [ParWsvNubeBusca]=@ParWsvNubeBusca, [ParWsvNubeEnvia]=@ParWsvNubeEnvia, [ParTipoDorraVia]=@ParTipoDorraVia, [ParSincNubeIntentos]=@ParSincNubeIntentos, [ParSincNubeFchHoraUlt]=@ParSincNubeFchHoraUlt, [ParIdentificadorDorraVia]=@ParIdentificadorDorraVia, [ParWsvNubeConsultaSocio]=@ParWsvNubeConsultaSocio, [ParFchHorErroConsultaLicencia]=@ParFchHorErroConsultaLicencia, [ParFchHorUltimaConsultaLicenci]=@ParFchHorUltimaConsultaLicenci, [ParIntervaloConsultaLicencia]=@ParIntervaloConsultaLicencia, [ParMostraComunGCP]=@ParMostraComunGCP, [ParDiaLimiteInactivaciones]=@ParDiaLimiteInactivaciones, [ParDiaLimiteActivaciones]=@ParDiaLimiteActivaciones, [ParVerHASHNovo]=@ParVerHASHNovo, [ParVerHASHNovoSimplificado]=@ParVerHASHNovoSimplificado, [ParWsvInvFirma]=@ParWsvInvFirma, [ParWsvDorraVia]=@ParWsvDorraVia, [ParWsvInvWeb]=@ParWsvInvWeb  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK,prmT000G15)
					,new CursorDef("T000G16", "DELETE FROM [GALRORIO]  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK,prmT000G16)
					,new CursorDef("T000G17", "SELECT [WsvDescricao] AS ParWsvInvFirDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @ParWsvInvFirma ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G17,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G18", "SELECT [WsvDescricao] AS ParWsvInvDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @ParWsvDorraVia ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G18,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G19", "SELECT [WsvDescricao] AS ParWsvInvWebDescricao FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @ParWsvInvWeb ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G19,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G20", "SELECT TOP 1 [ParCodigo], [NotConfCodigo] FROM [GALRORIONotConf] WITH (NOLOCK) WHERE [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G20,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000G21", "SELECT [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) WHERE [ParCodigo] = @ParCodigo ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G21,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor number cursor into buf. Each buf entry is a one-element
		/// typed array that the caller holds, so writing to element 0 hands the value back. rslt
		/// columns are numbered from 1. Every nullable column is read and then tested with wasNull
		/// for that same column, and the flag goes into the next buf slot. Cursor numbers 12, 13
		/// and 14 match no case, so buf is left untouched for them.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// The case chosen must match the columns that def[cursor] selects. If the caller's
			// buffers have other types, the array casts below throw InvalidCastException at run
			// time.
			switch ( cursor )
			{
				// T000G2 and T000G3 select the same 75 columns, so one layout serves both: 111
				// slots in all, made of 75 values plus 36 null flags. For example, column 2 lands
				// in buf[1] with its flag in buf[2], so column 3 lands in buf[3] and its flag in
				// buf[4]. Each further nullable column shifts all later slots by one more.
				case 0 :
				// Columns that cannot be null, such as ParRutDGI at column 4, get no flag slot.
				// getString(4, 12) reads that column as a fixed 12-character Char, matching the
				// Char 12 parameter used to write it.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 12);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getVarchar(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getString(7, 12);
					((string[]) buf[11])[0] = rslt.getVarchar(8);
					((string[]) buf[12])[0] = rslt.getVarchar(9);
					((string[]) buf[13])[0] = rslt.getVarchar(10);
					((short[]) buf[14])[0] = rslt.getShort(11);
					((short[]) buf[15])[0] = rslt.getShort(12);
					((string[]) buf[16])[0] = rslt.getVarchar(13);
					((string[]) buf[17])[0] = rslt.getVarchar(14);
					((bool[]) buf[18])[0] = rslt.wasNull(14);
					((string[]) buf[19])[0] = rslt.getVarchar(15);
					((bool[]) buf[20])[0] = rslt.wasNull(15);
					((string[]) buf[21])[0] = rslt.getVarchar(16);
					((string[]) buf[22])[0] = rslt.getVarchar(17);
					((short[]) buf[23])[0] = rslt.getShort(18);
					((string[]) buf[24])[0] = rslt.getVarchar(19);
					((short[]) buf[25])[0] = rslt.getShort(20);
					((string[]) buf[26])[0] = rslt.getVarchar(21);
					((string[]) buf[27])[0] = rslt.getVarchar(22);
					((string[]) buf[28])[0] = rslt.getVarchar(23);
					((bool[]) buf[29])[0] = rslt.wasNull(23);
					((short[]) buf[30])[0] = rslt.getShort(24);
					((int[]) buf[31])[0] = rslt.getInt(25);
					((bool[]) buf[32])[0] = rslt.wasNull(25);
					((bool[]) buf[33])[0] = rslt.getBool(26);
					((decimal[]) buf[34])[0] = rslt.getDecimal(27);
					((bool[]) buf[35])[0] = rslt.wasNull(27);
					((string[]) buf[36])[0] = rslt.getVarchar(28);
					((bool[]) buf[37])[0] = rslt.wasNull(28);
					((string[]) buf[38])[0] = rslt.getVarchar(29);
					((bool[]) buf[39])[0] = rslt.wasNull(29);
					((DateTime[]) buf[40])[0] = rslt.getGXDateTime(30);
					((bool[]) buf[41])[0] = rslt.wasNull(30);
					((DateTime[]) buf[42])[0] = rslt.getGXDateTime(31);
					((bool[]) buf[43])[0] = rslt.wasNull(31);
					((decimal[]) buf[44])[0] = rslt.getDecimal(32);
					((bool[]) buf[45])[0] = rslt.wasNull(32);
					((DateTime[]) buf[46])[0] = rslt.getGXDateTime(33);
					((bool[]) buf[47])[0] = rslt.wasNull(33);
					((string[]) buf[48])[0] = rslt.getVarchar(34);
					((bool[]) buf[49])[0] = rslt.wasNull(34);
					((long[]) buf[50])[0] = rslt.getLong(35);
					((bool[]) buf[51])[0] = rslt.wasNull(35);
					((short[]) buf[52])[0] = rslt.getShort(36);
					((bool[]) buf[53])[0] = rslt.wasNull(36);
					((DateTime[]) buf[54])[0] = rslt.getGXDateTime(37);
					((bool[]) buf[55])[0] = rslt.wasNull(37);
					((short[]) buf[56])[0] = rslt.getShort(38);
					((bool[]) buf[57])[0] = rslt.wasNull(38);
					((long[]) buf[58])[0] = rslt.getLong(39);
					((bool[]) buf[59])[0] = rslt.wasNull(39);
					((string[]) buf[60])[0] = rslt.getVarchar(40);
					((bool[]) buf[61])[0] = rslt.wasNull(40);
					((string[]) buf[62])[0] = rslt.getVarchar(41);
					((bool[]) buf[63])[0] = rslt.getBool(42);
					((bool[]) buf[64])[0] = rslt.getBool(43);
					((bool[]) buf[65])[0] = rslt.getBool(44);
					((string[]) buf[66])[0] = rslt.getVarchar(45);
					((short[]) buf[67])[0] = rslt.getShort(46);
					((DateTime[]) buf[68])[0] = rslt.getGXDateTime(47);
					((bool[]) buf[69])[0] = rslt.wasNull(47);
					((short[]) buf[70])[0] = rslt.getShort(48);
					((short[]) buf[71])[0] = rslt.getShort(49);
					((string[]) buf[72])[0] = rslt.getVarchar(50);
					((bool[]) buf[73])[0] = rslt.wasNull(50);
					((int[]) buf[74])[0] = rslt.getInt(51);
					((bool[]) buf[75])[0] = rslt.getBool(52);
					((string[]) buf[76])[0] = rslt.getVarchar(53);
					((decimal[]) buf[77])[0] = rslt.getDecimal(54);
					((string[]) buf[78])[0] = rslt.getVarchar(55);
					((long[]) buf[79])[0] = rslt.getLong(56);
					((DateTime[]) buf[80])[0] = rslt.getGXDateTime(57);
					((bool[]) buf[81])[0] = rslt.wasNull(57);
					((long[]) buf[82])[0] = rslt.getLong(58);
					((bool[]) buf[83])[0] = rslt.wasNull(58);
					((long[]) buf[84])[0] = rslt.getLong(59);
					((bool[]) buf[85])[0] = rslt.wasNull(59);
					((short[]) buf[86])[0] = rslt.getShort(60);
					((bool[]) buf[87])[0] = rslt.wasNull(60);
					((long[]) buf[88])[0] = rslt.getLong(61);
					((DateTime[]) buf[89])[0] = rslt.getGXDateTime(62);
					((bool[]) buf[90])[0] = rslt.wasNull(62);
					((Guid[]) buf[91])[0] = rslt.getGuid(63);
					((bool[]) buf[92])[0] = rslt.wasNull(63);
					((long[]) buf[93])[0] = rslt.getLong(64);
					((bool[]) buf[94])[0] = rslt.wasNull(64);
					((DateTime[]) buf[95])[0] = rslt.getGXDateTime(65);
					((bool[]) buf[96])[0] = rslt.wasNull(65);
					((DateTime[]) buf[97])[0] = rslt.getGXDateTime(66);
					((bool[]) buf[98])[0] = rslt.wasNull(66);
					((short[]) buf[99])[0] = rslt.getShort(67);
					((bool[]) buf[100])[0] = rslt.getBool(68);
					((short[]) buf[101])[0] = rslt.getShort(69);
					((short[]) buf[102])[0] = rslt.getShort(70);
					((string[]) buf[103])[0] = rslt.getVarchar(71);
					((bool[]) buf[104])[0] = rslt.wasNull(71);
					((string[]) buf[105])[0] = rslt.getVarchar(72);
					((bool[]) buf[106])[0] = rslt.wasNull(72);
					((long[]) buf[107])[0] = rslt.getLong(73);
					((long[]) buf[108])[0] = rslt.getLong(74);
					((long[]) buf[109])[0] = rslt.getLong(75);
					((bool[]) buf[110])[0] = rslt.wasNull(75);
					// Column 75, the nullable third service code, fills buf[109] with its flag in
					// buf[110], which is the last slot this layout uses.
					return;
				// Reads the description of the first service code. It is read by position 1, so
				// the alias in the SQL plays no part, and a null description sets buf[1].
				case 2 :
				// T000G8 shares this two-slot reader because its SQL is identical to T000G4.
				case 6 :
				// T000G17 is the third copy of the same lookup and uses the same two slots.
				case 15 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
				// Reads the description of the second service code. The layout is the same as the
				// case above, but these statements have their own numbers, so they have their own
				// case.
				case 3 :
				case 7 :
				case 16 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
				// Reads the description of the third, optional service code. When no TNUC011 row
				// matches, nothing is fetched, so only an empty description that is actually
				// stored sets buf[1].
				case 4 :
				case 8 :
				case 17 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
				// T000G7 inserts three description columns at positions 13, 14 and 15, between
				// ParSegurancaLDAP and ParEndDorraviaWeb. From column 13 onward every column
				// number is 3 higher than in T000G2, and every slot index differs from cases 0 and
				// 1. For example, ParEndDorraviaWeb is column 13 into buf[16] there, but column 16
				// into buf[22] here. The 78 columns plus 39 flags make 117 slots.
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 12);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getVarchar(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getString(7, 12);
					((string[]) buf[11])[0] = rslt.getVarchar(8);
					((string[]) buf[12])[0] = rslt.getVarchar(9);
					((string[]) buf[13])[0] = rslt.getVarchar(10);
					((short[]) buf[14])[0] = rslt.getShort(11);
					((short[]) buf[15])[0] = rslt.getShort(12);
					((string[]) buf[16])[0] = rslt.getVarchar(13);
					((bool[]) buf[17])[0] = rslt.wasNull(13);
					((string[]) buf[18])[0] = rslt.getVarchar(14);
					((bool[]) buf[19])[0] = rslt.wasNull(14);
					((string[]) buf[20])[0] = rslt.getVarchar(15);
					((bool[]) buf[21])[0] = rslt.wasNull(15);
					((string[]) buf[22])[0] = rslt.getVarchar(16);
					((string[]) buf[23])[0] = rslt.getVarchar(17);
					((bool[]) buf[24])[0] = rslt.wasNull(17);
					((string[]) buf[25])[0] = rslt.getVarchar(18);
					((bool[]) buf[26])[0] = rslt.wasNull(18);
					((string[]) buf[27])[0] = rslt.getVarchar(19);
					((string[]) buf[28])[0] = rslt.getVarchar(20);
					((short[]) buf[29])[0] = rslt.getShort(21);
					((string[]) buf[30])[0] = rslt.getVarchar(22);
					((short[]) buf[31])[0] = rslt.getShort(23);
					((string[]) buf[32])[0] = rslt.getVarchar(24);
					((string[]) buf[33])[0] = rslt.getVarchar(25);
					((string[]) buf[34])[0] = rslt.getVarchar(26);
					((bool[]) buf[35])[0] = rslt.wasNull(26);
					((short[]) buf[36])[0] = rslt.getShort(27);
					((int[]) buf[37])[0] = rslt.getInt(28);
					((bool[]) buf[38])[0] = rslt.wasNull(28);
					((bool[]) buf[39])[0] = rslt.getBool(29);
					((decimal[]) buf[40])[0] = rslt.getDecimal(30);
					((bool[]) buf[41])[0] = rslt.wasNull(30);
					((string[]) buf[42])[0] = rslt.getVarchar(31);
					((bool[]) buf[43])[0] = rslt.wasNull(31);
					((string[]) buf[44])[0] = rslt.getVarchar(32);
					((bool[]) buf[45])[0] = rslt.wasNull(32);
					((DateTime[]) buf[46])[0] = rslt.getGXDateTime(33);
					((bool[]) buf[47])[0] = rslt.wasNull(33);
					((DateTime[]) buf[48])[0] = rslt.getGXDateTime(34);
					((bool[]) buf[49])[0] = rslt.wasNull(34);
					((decimal[]) buf[50])[0] = rslt.getDecimal(35);
					((bool[]) buf[51])[0] = rslt.wasNull(35);
					((DateTime[]) buf[52])[0] = rslt.getGXDateTime(36);
					((bool[]) buf[53])[0] = rslt.wasNull(36);
					((string[]) buf[54])[0] = rslt.getVarchar(37);
					((bool[]) buf[55])[0] = rslt.wasNull(37);
					((long[]) buf[56])[0] = rslt.getLong(38);
					((bool[]) buf[57])[0] = rslt.wasNull(38);
					((short[]) buf[58])[0] = rslt.getShort(39);
					((bool[]) buf[59])[0] = rslt.wasNull(39);
					((DateTime[]) buf[60])[0] = rslt.getGXDateTime(40);
					((bool[]) buf[61])[0] = rslt.wasNull(40);
					((short[]) buf[62])[0] = rslt.getShort(41);
					((bool[]) buf[63])[0] = rslt.wasNull(41);
					((long[]) buf[64])[0] = rslt.getLong(42);
					((bool[]) buf[65])[0] = rslt.wasNull(42);
					((string[]) buf[66])[0] = rslt.getVarchar(43);
					((bool[]) buf[67])[0] = rslt.wasNull(43);
					((string[]) buf[68])[0] = rslt.getVarchar(44);
					((bool[]) buf[69])[0] = rslt.getBool(45);
					((bool[]) buf[70])[0] = rslt.getBool(46);
					((bool[]) buf[71])[0] = rslt.getBool(47);
					((string[]) buf[72])[0] = rslt.getVarchar(48);
					((short[]) buf[73])[0] = rslt.getShort(49);
					((DateTime[]) buf[74])[0] = rslt.getGXDateTime(50);
					((bool[]) buf[75])[0] = rslt.wasNull(50);
					((short[]) buf[76])[0] = rslt.getShort(51);
					((short[]) buf[77])[0] = rslt.getShort(52);
					((string[]) buf[78])[0] = rslt.getVarchar(53);
					((bool[]) buf[79])[0] = rslt.wasNull(53);
					((int[]) buf[80])[0] = rslt.getInt(54);
					((bool[]) buf[81])[0] = rslt.getBool(55);
					((string[]) buf[82])[0] = rslt.getVarchar(56);
					((decimal[]) buf[83])[0] = rslt.getDecimal(57);
					((string[]) buf[84])[0] = rslt.getVarchar(58);
					((long[]) buf[85])[0] = rslt.getLong(59);
					((DateTime[]) buf[86])[0] = rslt.getGXDateTime(60);
					((bool[]) buf[87])[0] = rslt.wasNull(60);
					((long[]) buf[88])[0] = rslt.getLong(61);
					((bool[]) buf[89])[0] = rslt.wasNull(61);
					((long[]) buf[90])[0] = rslt.getLong(62);
					((bool[]) buf[91])[0] = rslt.wasNull(62);
					((short[]) buf[92])[0] = rslt.getShort(63);
					((bool[]) buf[93])[0] = rslt.wasNull(63);
					((long[]) buf[94])[0] = rslt.getLong(64);
					((DateTime[]) buf[95])[0] = rslt.getGXDateTime(65);
					((bool[]) buf[96])[0] = rslt.wasNull(65);
					((Guid[]) buf[97])[0] = rslt.getGuid(66);
					((bool[]) buf[98])[0] = rslt.wasNull(66);
					((long[]) buf[99])[0] = rslt.getLong(67);
					((bool[]) buf[100])[0] = rslt.wasNull(67);
					((DateTime[]) buf[101])[0] = rslt.getGXDateTime(68);
					((bool[]) buf[102])[0] = rslt.wasNull(68);
					((DateTime[]) buf[103])[0] = rslt.getGXDateTime(69);
					((bool[]) buf[104])[0] = rslt.wasNull(69);
					((short[]) buf[105])[0] = rslt.getShort(70);
					((bool[]) buf[106])[0] = rslt.getBool(71);
					((short[]) buf[107])[0] = rslt.getShort(72);
					((short[]) buf[108])[0] = rslt.getShort(73);
					((string[]) buf[109])[0] = rslt.getVarchar(74);
					((bool[]) buf[110])[0] = rslt.wasNull(74);
					((string[]) buf[111])[0] = rslt.getVarchar(75);
					((bool[]) buf[112])[0] = rslt.wasNull(75);
					((long[]) buf[113])[0] = rslt.getLong(76);
					((long[]) buf[114])[0] = rslt.getLong(77);
					((long[]) buf[115])[0] = rslt.getLong(78);
					((bool[]) buf[116])[0] = rslt.wasNull(78);
					// The last value is column 78, the nullable third service code, in buf[115],
					// with its flag in buf[116].
					return;
				// T000G11 selects only the key, so buf[0] receives ParCodigo and no null flag is
				// read.
				case 9 :
				// T000G12 returns the next larger key into buf[0], in the same one-slot layout.
				case 10 :
				// T000G13 returns the next smaller key into buf[0].
				case 11 :
				// T000G21 returns the ordered key into buf[0].
				case 19 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// T000G20 returns the GALRORIONotConf key in buf[0] and NotConfCodigo as a short
				// in buf[1]. Since at most one row is fetched, a single read is enough to learn
				// whether any settings reference the key.
				case 18 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					// Neither column of T000G20 is null-checked, so this layout has exactly two
					// slots.
					return;
			}
		}
	}
}
