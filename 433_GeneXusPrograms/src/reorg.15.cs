/*
 * Creates two SQL Server tables, GALRORIO and TNUC012, as part of the partial reorg class. It does
 * this by sending T-SQL text through GxCommand objects built on the dsDefault data store. Every
 * statement follows the same cycle: build the command, set ErrorMask, execute it, then Drop it,
 * with the RGZ field reassigned each time. Table creation tries CREATE TABLE first and, on any
 * exception, clears the name and runs an identical CREATE again; only that second attempt can let
 * an exception out of the method. CreateGALRORIO then adds three single-column indexes, which have
 * to come after the table because they reference it. Neither method reads anything the other
 * writes, so the shown code puts no order on calling them.
 */
using System.Runtime.CompilerServices;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.ADO;

namespace GeneXus.Programs {
	public partial class reorg: GeneXus.Reorg.GXReorganization {
		/// <summary>
		/// Creates the settings table GALRORIO with ParCodigo as its single-column primary key, then
		/// builds three nonclustered indexes on its web service reference columns. Any existing
		/// table, view or function with this name is dropped and replaced, so rows held in an old
		/// table are not carried over by this method.
		/// </summary>
		public void CreateGALRORIO(){
			// sDDL is overwritten before every step, so it always holds the text of the statement
			// most recently assigned, whether that statement then succeeded or threw.
			string sDDL = "";
			try
			{ 
				// Column types bound what callers can store. decimal(7, 4) on ParUICotizacion
				// keeps four digits after the point and three before, so 123.4567 fits but 1234.5
				// is rejected. smallmoney on ParValToleranciaMontos and ParScoreRECAPTCHA also
				// keeps four decimal places, within about plus or minus 214,748. varchar(8000) is
				// the widest non-MAX varchar, and the varchar(MAX) columns take longer text. The
				// key ParCodigo is decimal(10) with no scale, so it holds whole numbers up to
				// 9,999,999,999. NOT NULL columns get no defaults here, so every insert must
				// supply them.
				sDDL = " CREATE TABLE [GALRORIO] (" + 
" [ParCodigo] decimal( 10) NOT NULL , " +
" [ParRutDGI] char(12) NOT NULL , " +
" [ParDirArquivos] varchar(255) NOT NULL , " +
" [ParMetodoAuthLDAP] varchar(20) NOT NULL , " +
" [ParServidorLDAP] varchar(200) NOT NULL , " +
" [ParPortaLDAP] smallint NOT NULL , " +
" [ParSegurancaLDAP] smallint NOT NULL , " +
" [ParFusoHorario] varchar(6) NULL , " +
" [ParVerSistema] varchar(7) NULL , " +
" [ParWsvInvFirma] decimal( 10) NOT NULL , " +
" [ParWsvDorraVia] decimal( 10) NOT NULL , " +
" [ParEndDorraviaWeb] varchar(120) NOT NULL , " +
" [ParProxyUser] varchar(20) NOT NULL , " +
" [ParProxyRealm] varchar(40) NOT NULL , " +
" [ParProxyPort] smallint NOT NULL , " +
" [ParProxyPassword] varchar(250) NOT NULL , " +
" [ParProxyMethod] smallint NOT NULL , " +
" [ParProxyHost] varchar(255) NOT NULL , " +
" [ParProxy] varchar(1) NOT NULL , " +
" [ParKfiDeloitte] varchar(300) NULL , " +
" [ParWebTipo] smallint NOT NULL , " +
" [ParExpLimite] int NULL , " +
" [ParWebSincronizar] BIT NOT NULL , " +
" [ParWsvInvWeb] decimal( 10) NULL , " +
" [ParUICotizacion] decimal( 7, 4) NULL , " +
" [ParVerConector] varchar(11) NULL , " +
" [ParVerHASH] varchar(32) NULL , " +
" [ParFchHorCambiado] datetime NULL , " +
" [ParFchHorSncDGIRucEmisores] datetime NULL , " +
" [ParRutDGITestes] char(12) NOT NULL , " +
" [ParVerDatabase] money NULL , " +
" [ParBMSDtaHraErro] datetime NULL , " +
" [ParLogRequisicoes] varchar(1) NULL , " +
" [ParVerDados] decimal( 18) NULL , " +
" [ParStatusDGI] smallint NULL , " +
" [ParDtaHraErrComMigrate] datetime NULL , " +
" [ParQtdDocRequisicao] smallint NULL , " +
" [ParQtdEmailEmpresa] decimal( 10) NULL , " +
" [ParIntCBD] varchar(1) NULL , " +
" [ParValidacaoSincOffline] varchar(1) NOT NULL , " +
" [ParAmbienteTesting] BIT NOT NULL , " +
" [ParAmbienteHomologacao] BIT NOT NULL , " +
" [ParAmbienteProducao] BIT NOT NULL , " +
" [ParActualizarCorreoReceptor] varchar(1) NOT NULL , " +
" [ParActualizarCorreoIntervalo] smallint NOT NULL , " +
" [ParVerXSD] smallint NULL , " +
" [ParFchHorActualizacionVersion] datetime NULL , " +
" [ParFchHorActualizacionConector]  datetime NULL , " +
" [ParTipoActualizacionConector] smallint NOT NULL , " +
" [ParAlgoritmoFirma] smallint NOT NULL , " +
" [ParFormatoV19] varchar(1) NULL , " +
" [ParQtdRangoAnular] int NOT NULL , " +
" [ParUtiPelnora130] BIT NOT NULL , " +
" [ParNovosRecursosPELNORA130] varchar(1) NOT NULL , " +
" [ParValToleranciaMontos] smallmoney NOT NULL , " +
" [ParSolicitaLicensaBMS] varchar(1) NOT NULL , " +
" [ParVersaoSincInHouse] decimal( 18) NOT NULL , " +
" [ParSiteKeyRECAPTCHA] varchar(40) NULL , " +
" [ParSecretKeyRECAPTCHA] varchar(40) NULL , " +
" [ParDtaHraTarPerComEmitidos] datetime NULL , " +
" [ParWsvNubeBusca] decimal( 10) NULL , " +
" [ParWsvNubeEnvia] decimal( 10) NULL , " +
" [ParTipoDorraVia] smallint NULL , " +
" [ParSincNubeIntentos] decimal( 18) NOT NULL , " +
" [ParSincNubeFchHoraUlt] datetime NULL , " +
" [ParIdentificadorDorraVia] uniqueidentifier NULL , " +
" [ParWsvNubeConsultaSocio] decimal( 10) NULL , " +
" [ParFchHorErroConsultaLicencia] datetime NULL , " +
" [ParFchHorUltimaConsultaLicenci] datetime NULL , " +
" [ParIntervaloConsultaLicencia] smallint NOT NULL , " +
" [ParMostraComunGCP] BIT NOT NULL , " +
" [ParDiaLimiteInactivaciones] smallint NOT NULL , " +
" [ParDiaLimiteActivaciones] smallint NOT NULL , " +
" [ParVerHASHNovo] varchar(32) NULL , " +
" [ParVerHASHNovoSimplificado] varchar(32) NULL , " +
" [ParIntervaloNotificacoes] smallint NOT NULL , " +
" [ParFormatoV21] varchar(1) NOT NULL , " +
" [ParStatusDGILastCheck] datetime NULL , " +
" [ParDGIFueraServicio] varchar(1) NOT NULL , " +
" [ParMigraUsuarios] varchar(1) NOT NULL , " +
" [ParFormatoV221] varchar(1) NOT NULL , " +
" [ParConManualVerDGI] varchar(1) NOT NULL , " +
" [ParFormatoV232] varchar(1) NOT NULL , " +
" [ParFormatoV233] varchar(1) NOT NULL , " +
" [ParLogHabilitado] smallint NULL , " +
" [ParPerEnvConRepDiario] smallint NOT NULL , " +
" [ParMaxArqExportacao] decimal( 10) NULL , " +
" [ParPerArqExportacao] smallint NULL , " +
" [ParFormatoV24] varchar(1) NOT NULL , " +
" [ParBlkTransient] varchar(1) NULL , " +
" [ParBlkPermanent] varchar(1) NULL , " +
" [ParBlkUndetermined] varchar(1) NULL , " +
" [ParSsoGoogle] varchar(1) NULL , " +
" [ParSsoGoogleUsuarios] smallint NULL , " +
" [ParSsoGoogleDominios] varchar(8000) NULL , " +
" [ParSsoGoogleDominiosBloqueados] varchar(8000) NULL , " +
" [ParDatosBMSCore] varchar(MAX) NULL , " +
" [ParEmpNovFluEnvConsulta] varchar(MAX) NULL , " +
" [ParAPIKeyRECAPTCHA] varchar(200) NULL , " +
" [ParVersaoRECAPTCHA] smallint NULL , " +
" [ParProjectIDRECAPTCHA] varchar(200) NULL , " +
" [ParScoreRECAPTCHA] smallmoney NULL , " +
" [ParFormatoV25] varchar(1) NOT NULL , " +
" [ParGoogleAnalAtivado] varchar(1) NULL , " +
" [ParGoogleAnalScript] varchar(MAX) NULL , " +
" [ParUseBMSCoreValidations] varchar(1) NOT NULL , " +
" [ParHabilitaLogsElastic] varchar(1) NULL , " +
" [ParNivelLogsElastic] smallint NULL , " +
" PRIMARY KEY([ParCodigo])) ";
				// Each statement gets a new GxCommand over dsDefault.Db, stored in the RGZ field
				// that every step in both methods reassigns before it is used.
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				// The mask is set before ExecuteStmt so it governs this execution. The catch below
				// depends on a failed CREATE surfacing as an exception, because that exception is
				// the only route into the drop-and-retry path.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// Drop is reached only after ExecuteStmt returns normally. A throwing ExecuteStmt
				// jumps straight to the catch without reaching this line.
				RGZ.Drop();
			}catch{
				try
				{ 
					// The first CREATE failed, most likely because an object named GALRORIO already
					// exists. The drops are tried in order (table, then view, then function)
					// because the kind of the leftover object is unknown. Each step runs only when
					// the one before threw, so at most one object is removed.
					sDDL = " DROP TABLE [GALRORIO] ";
					// This drop uses the unmasked setting, so when GALRORIO is not a table it
					// throws and control falls through to the view attempt.
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				} catch {
					try
					{ 
						// Reached only when DROP TABLE threw. A successful view drop here skips
						// the function attempt entirely.
						sDDL = " DROP VIEW [GALRORIO] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					} catch {
						try
						{ 
							sDDL = " DROP FUNCTION [GALRORIO] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							// This last fallback masks "not found", so when nothing named GALRORIO
							// exists at all the chain ends quietly and the second CREATE TABLE
							// below runs against a free name. The empty catch around it swallows
							// any other failure, leaving the retry below to surface the real
							// error.
							RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						} catch {
						}
					}
				}
				// This retry sits outside the nested drop blocks, so it runs whichever drop
				// succeeded, or even if none did. If it throws, the exception leaves
				// CreateGALRORIO and none of the three indexes below is attempted. Its column list
				// must stay identical to the first CREATE. Otherwise the resulting schema would
				// depend on whether the first attempt succeeded.
				sDDL = " CREATE TABLE [GALRORIO] (" + 
" [ParCodigo] decimal( 10) NOT NULL , " +
" [ParRutDGI] char(12) NOT NULL , " +
" [ParDirArquivos] varchar(255) NOT NULL , " +
" [ParMetodoAuthLDAP] varchar(20) NOT NULL , " +
" [ParServidorLDAP] varchar(200) NOT NULL , " +
" [ParPortaLDAP] smallint NOT NULL , " +
" [ParSegurancaLDAP] smallint NOT NULL , " +
" [ParFusoHorario] varchar(6) NULL , " +
" [ParVerSistema] varchar(7) NULL , " +
" [ParWsvInvFirma] decimal( 10) NOT NULL , " +
" [ParWsvDorraVia] decimal( 10) NOT NULL , " +
" [ParEndDorraviaWeb] varchar(120) NOT NULL , " +
" [ParProxyUser] varchar(20) NOT NULL , " +
" [ParProxyRealm] varchar(40) NOT NULL , " +
" [ParProxyPort] smallint NOT NULL , " +
" [ParProxyPassword] varchar(250) NOT NULL , " +
" [ParProxyMethod] smallint NOT NULL , " +
" [ParProxyHost] varchar(255) NOT NULL , " +
" [ParProxy] varchar(1) NOT NULL , " +
" [ParKfiDeloitte] varchar(300) NULL , " +
" [ParWebTipo] smallint NOT NULL , " +
" [ParExpLimite] int NULL , " +
" [ParWebSincronizar] BIT NOT NULL , " +
" [ParWsvInvWeb] decimal( 10) NULL , " +
" [ParUICotizacion] decimal( 7, 4) NULL , " +
" [ParVerConector] varchar(11) NULL , " +
" [ParVerHASH] varchar(32) NULL , " +
" [ParFchHorCambiado] datetime NULL , " +
" [ParFchHorSncDGIRucEmisores] datetime NULL , " +
" [ParRutDGITestes] char(12) NOT NULL , " +
" [ParVerDatabase] money NULL , " +
" [ParBMSDtaHraErro] datetime NULL , " +
" [ParLogRequisicoes] varchar(1) NULL , " +
" [ParVerDados] decimal( 18) NULL , " +
" [ParStatusDGI] smallint NULL , " +
" [ParDtaHraErrComMigrate] datetime NULL , " +
" [ParQtdDocRequisicao] smallint NULL , " +
" [ParQtdEmailEmpresa] decimal( 10) NULL , " +
" [ParIntCBD] varchar(1) NULL , " +
" [ParValidacaoSincOffline] varchar(1) NOT NULL , " +
" [ParAmbienteTesting] BIT NOT NULL , " +
" [ParAmbienteHomologacao] BIT NOT NULL , " +
" [ParAmbienteProducao] BIT NOT NULL , " +
" [ParActualizarCorreoReceptor] varchar(1) NOT NULL , " +
" [ParActualizarCorreoIntervalo] smallint NOT NULL , " +
" [ParVerXSD] smallint NULL , " +
" [ParFchHorActualizacionVersion] datetime NULL , " +
" [ParFchHorActualizacionConector]  datetime NULL , " +
" [ParTipoActualizacionConector] smallint NOT NULL , " +
" [ParAlgoritmoFirma] smallint NOT NULL , " +
" [ParFormatoV19] varchar(1) NULL , " +
" [ParQtdRangoAnular] int NOT NULL , " +
" [ParUtiPelnora130] BIT NOT NULL , " +
" [ParNovosRecursosPELNORA130] varchar(1) NOT NULL , " +
" [ParValToleranciaMontos] smallmoney NOT NULL , " +
" [ParSolicitaLicensaBMS] varchar(1) NOT NULL , " +
" [ParVersaoSincInHouse] decimal( 18) NOT NULL , " +
" [ParSiteKeyRECAPTCHA] varchar(40) NULL , " +
" [ParSecretKeyRECAPTCHA] varchar(40) NULL , " +
" [ParDtaHraTarPerComEmitidos] datetime NULL , " +
" [ParWsvNubeBusca] decimal( 10) NULL , " +
" [ParWsvNubeEnvia] decimal( 10) NULL , " +
" [ParTipoDorraVia] smallint NULL , " +
" [ParSincNubeIntentos] decimal( 18) NOT NULL , " +
" [ParSincNubeFchHoraUlt] datetime NULL , " +
" [ParIdentificadorDorraVia] uniqueidentifier NULL , " +
" [ParWsvNubeConsultaSocio] decimal( 10) NULL , " +
" [ParFchHorErroConsultaLicencia] datetime NULL , " +
" [ParFchHorUltimaConsultaLicenci] datetime NULL , " +
" [ParIntervaloConsultaLicencia] smallint NOT NULL , " +
" [ParMostraComunGCP] BIT NOT NULL , " +
" [ParDiaLimiteInactivaciones] smallint NOT NULL , " +
" [ParDiaLimiteActivaciones] smallint NOT NULL , " +
" [ParVerHASHNovo] varchar(32) NULL , " +
" [ParVerHASHNovoSimplificado] varchar(32) NULL , " +
" [ParIntervaloNotificacoes] smallint NOT NULL , " +
" [ParFormatoV21] varchar(1) NOT NULL , " +
" [ParStatusDGILastCheck] datetime NULL , " +
" [ParDGIFueraServicio] varchar(1) NOT NULL , " +
" [ParMigraUsuarios] varchar(1) NOT NULL , " +
" [ParFormatoV221] varchar(1) NOT NULL , " +
" [ParConManualVerDGI] varchar(1) NOT NULL , " +
" [ParFormatoV232] varchar(1) NOT NULL , " +
" [ParFormatoV233] varchar(1) NOT NULL , " +
" [ParLogHabilitado] smallint NULL , " +
" [ParPerEnvConRepDiario] smallint NOT NULL , " +
" [ParMaxArqExportacao] decimal( 10) NULL , " +
" [ParPerArqExportacao] smallint NULL , " +
" [ParFormatoV24] varchar(1) NOT NULL , " +
" [ParBlkTransient] varchar(1) NULL , " +
" [ParBlkPermanent] varchar(1) NULL , " +
" [ParBlkUndetermined] varchar(1) NULL , " +
" [ParSsoGoogle] varchar(1) NULL , " +
" [ParSsoGoogleUsuarios] smallint NULL , " +
" [ParSsoGoogleDominios] varchar(8000) NULL , " +
" [ParSsoGoogleDominiosBloqueados] varchar(8000) NULL , " +
" [ParDatosBMSCore] varchar(MAX) NULL , " +
" [ParEmpNovFluEnvConsulta] varchar(MAX) NULL , " +
" [ParAPIKeyRECAPTCHA] varchar(200) NULL , " +
" [ParVersaoRECAPTCHA] smallint NULL , " +
" [ParProjectIDRECAPTCHA] varchar(200) NULL , " +
" [ParScoreRECAPTCHA] smallmoney NULL , " +
" [ParFormatoV25] varchar(1) NOT NULL , " +
" [ParGoogleAnalAtivado] varchar(1) NULL , " +
" [ParGoogleAnalScript] varchar(MAX) NULL , " +
" [ParUseBMSCoreValidations] varchar(1) NOT NULL , " +
" [ParHabilitaLogsElastic] varchar(1) NULL , " +
" [ParNivelLogsElastic] smallint NULL , " +
" PRIMARY KEY([ParCodigo])) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// Getting here means GALRORIO exists with the schema above, which the index blocks
				// that follow rely on.
				RGZ.Drop();
			}
			// Each index has its own try block, so a failure creating IGALRORIO1 is dealt with
			// before IGALRORIO2 is tried. An exception that escapes one of these catch blocks ends
			// the method and skips every later index.
			try
			{ 
				// The indexes are built only after the table exists, because each one names
				// GALRORIO. They index ParWsvInvFirma, ParWsvDorraVia and ParWsvInvWeb.
				sDDL = " CREATE NONCLUSTERED INDEX [IGALRORIO1] ON [GALRORIO] ([ParWsvInvFirma] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			} catch {
				// Recovery path for a failed CREATE INDEX: drop any index with this name, then
				// create it once more. GX_MASKNOTFOUND on the drop keeps a missing index from
				// blocking the recreate. Unlike the table path, this drop has no catch around it.
				sDDL = " DROP INDEX [IGALRORIO1] ON [GALRORIO] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Second and final attempt. If it throws, the exception propagates out of
				// CreateGALRORIO, and IGALRORIO2 and IGALRORIO3 are never created.
				sDDL = " CREATE NONCLUSTERED INDEX [IGALRORIO1] ON [GALRORIO] ([ParWsvInvFirma] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs only when the IGALRORIO1 block finished by either path. It repeats the create,
			// drop-if-present, recreate sequence for ParWsvDorraVia.
			try
			{ 
				sDDL = " CREATE NONCLUSTERED INDEX [IGALRORIO2] ON [GALRORIO] ([ParWsvDorraVia] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			} catch {
				sDDL = " DROP INDEX [IGALRORIO2] ON [GALRORIO] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// A throw here ends the method, leaving IGALRORIO3 uncreated while GALRORIO and
				// IGALRORIO1 remain in place.
				sDDL = " CREATE NONCLUSTERED INDEX [IGALRORIO2] ON [GALRORIO] ([ParWsvDorraVia] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// ParWsvInvWeb is nullable, and a nonclustered index without a filter also includes
			// rows whose value there is NULL.
			try
			{ 
				sDDL = " CREATE NONCLUSTERED INDEX [IGALRORIO3] ON [GALRORIO] ([ParWsvInvWeb] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			} catch {
				sDDL = " DROP INDEX [IGALRORIO3] ON [GALRORIO] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// If this retry throws, the exception reaches the caller with GALRORIO and its
				// first two indexes already built. Nothing in this method undoes earlier steps.
				sDDL = " CREATE NONCLUSTERED INDEX [IGALRORIO3] ON [GALRORIO] ([ParWsvInvWeb] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Creates the validation rules table TNUC012 keyed on RegCodigo, using the same
		/// replace-on-failure sequence as CreateGALRORIO. No secondary indexes are built for this
		/// table.
		/// </summary>
		public void CreateTNUC012(){
			string sDDL = "";
			try
			{ 
				// All four TNUC012 columns are NOT NULL, so every insert needs each of them.
				// RegCodigo is decimal(10), whole numbers up to ten digits, and RegValida holds
				// one character. The trailing " " only adds whitespace to the statement. As with
				// GALRORIO, this text is repeated in the retry, and the two copies must stay
				// identical.
				sDDL = " CREATE TABLE [TNUC012] (" + 
" [RegCodigo] decimal( 10) NOT NULL , " +
" [RegDescricao] varchar(100) NOT NULL , " +
" [RegValida] varchar(1) NOT NULL , " +
" [RegObj] varchar(100) NOT NULL , " +
" PRIMARY KEY([RegCodigo])) " + 
" ";
				// Any exception from this first CREATE, not only a clash with an existing name,
				// sends control into the drop chain below.
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}catch{
				try
				{ 
					// The sequence is the same as in CreateGALRORIO: drop a table, else a view,
					// else a function. Only the function drop masks "not found", so the chain ends
					// silently when no object by this name exists.
					sDDL = " DROP TABLE [TNUC012] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				} catch {
					try
					{ 
						// Only reached when DROP TABLE threw. If the view drop succeeds, the
						// function drop is never tried.
						sDDL = " DROP VIEW [TNUC012] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					} catch {
						try
						{ 
							// Because of the empty catch after this block, even a failure here
							// still lets the retry CREATE below run.
							sDDL = " DROP FUNCTION [TNUC012] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						} catch {
						}
					}
				}
				// The retry runs however the drop chain ended. An exception here propagates to the
				// caller. Since this method builds no indexes, no later step is skipped.
				sDDL = " CREATE TABLE [TNUC012] (" + 
" [RegCodigo] decimal( 10) NOT NULL , " +
" [RegDescricao] varchar(100) NOT NULL , " +
" [RegValida] varchar(1) NOT NULL , " +
" [RegObj] varchar(100) NOT NULL , " +
" PRIMARY KEY([RegCodigo])) " + 
" ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
