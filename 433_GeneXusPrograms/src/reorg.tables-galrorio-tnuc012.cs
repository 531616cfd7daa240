/*
 * Creates two SQL Server tables, GALRORIO and TNUC012, within the reorg reorganization class,
 * running each DDL statement through a new GxCommand on dsDefault. Each method first tries a plain
 * CREATE TABLE. On any exception it tries to drop an object of that name, first as a table, then
 * as a view, then as a function, and then runs the same CREATE again. CreateGALRORIO then adds
 * three nonclustered indexes, each with its own create, drop-on-failure and recreate step, so the
 * indexes depend on the table step finishing first. Every statement reuses the shared RGZ field,
 * and failures that these blocks do not catch pass to the caller.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.DataAccess;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Create table GALRORIO
		/// </summary>
		public void CreateGALRORIO()
		{
			string sStmt = "";
			// The first attempt assumes no object named GALRORIO exists. Any exception from
			// building or running the command sends control to the recovery path, whatever caused
			// it.
			try
			{
				// ParCodigo, decimal(10), is the only primary key column, so each row needs a
				// distinct code. Any change to this column list must be copied into the retry
				// CREATE in the catch block, because both statements are meant to build the same
				// table.
				sStmt = " CREATE TABLE [GALRORIO] ([ParCodigo] decimal( 10) NOT NULL , [ParRutDGI] char(12) NOT NULL , [ParDirArquivos] varchar(255) NOT NULL , [ParMetodoAuthLDAP] varchar(20) NOT NULL , [ParServidorLDAP] varchar(200) NOT NULL , [ParPortaLDAP] smallint NOT NULL , [ParSegurancaLDAP] smallint NOT NULL , [ParFusoHorario] varchar(6) NULL , [ParVerSistema] varchar(7) NULL , [ParWsvInvFirma] decimal( 10) NOT NULL , [ParWsvDorraVia] decimal( 10) NOT NULL , [ParEndDorraviaWeb] varchar(120) NOT NULL , [ParProxyUser] varchar(20) NOT NULL , [ParProxyRealm] varchar(40) NOT NULL , [ParProxyPort] smallint NOT NULL , [ParProxyPassword] varchar(250) NOT NULL , [ParProxyMethod] smallint NOT NULL , [ParProxyHost] varchar(255) NOT NULL , [ParProxy] varchar(1) NOT NULL , [ParKfiDeloitte] varchar(300) NULL , [ParWebTipo] smallint NOT NULL , [ParExpLimite] int NULL , [ParWebSincronizar] BIT NOT NULL , [ParWsvInvWeb] decimal( 10) NULL , [ParUICotizacion] decimal( 7, 4) NULL , [ParVerConector] varchar(11) NULL , [ParVerHASH] varchar(32) NULL , [ParFchHorCambiado] datetime NULL , [ParFchHorSncDGIRucEmisores] datetime NULL , [ParRutDGITestes] char(12) NOT NULL , [ParVerDatabase] money NULL , [ParBMSDtaHraErro] datetime NULL , [ParLogRequisicoes] varchar(1) NULL , [ParVerDados] decimal( 18) NULL , [ParStatusDGI] smallint NULL , [ParDtaHraErrComMigrate] datetime NULL , [ParQtdDocRequisicao] smallint NULL , [ParQtdEmailEmpresa] decimal( 10) NULL , [ParIntCBD] varchar(1) NULL , [ParValidacaoSincOffline] varchar(1) NOT NULL , [ParAmbienteTesting] BIT NOT NULL , [ParAmbienteHomologacao] BIT NOT NULL , [ParAmbienteProducao] BIT NOT NULL , [ParActualizarCorreoReceptor] varchar(1) NOT NULL , [ParActualizarCorreoIntervalo] smallint NOT NULL , [ParVerXSD] smallint NULL , [ParFchHorActualizacionVersion] datetime NULL , [ParFchHorActualizacionConector]  datetime NULL , [ParTipoActualizacionConector] smallint NOT NULL , [ParAlgoritmoFirma] smallint NOT NULL , [ParFormatoV19] varchar(1) NULL , [ParQtdRangoAnular] int NOT NULL , [ParUtiPelnora130] BIT NOT NULL , [ParNovosRecursosPELNORA130] varchar(1) NOT NULL , [ParValToleranciaMontos] smallmoney NOT NULL , [ParSolicitaLicensaBMS] varchar(1) NOT NULL , [ParVersaoSincInHouse] decimal( 18) NOT NULL , [ParSiteKeyRECAPTCHA] varchar(40) NULL , [ParSecretKeyRECAPTCHA] varchar(40) NULL , [ParDtaHraTarPerComEmitidos] datetime NULL , [ParWsvNubeBusca] decimal( 10) NULL , [ParWsvNubeEnvia] decimal( 10) NULL , [ParTipoDorraVia] smallint NULL , [ParSincNubeIntentos] decimal( 18) NOT NULL , [ParSincNubeFchHoraUlt] datetime NULL , [ParIdentificadorDorraVia] uniqueidentifier NULL , [ParWsvNubeConsultaSocio] decimal( 10) NULL , [ParFchHorErroConsultaLicencia] datetime NULL , [ParFchHorUltimaConsultaLicenci] datetime NULL , [ParIntervaloConsultaLicencia] smallint NOT NULL , [ParMostraComunGCP] BIT NOT NULL , [ParDiaLimiteInactivaciones] smallint NOT NULL , [ParDiaLimiteActivaciones] smallint NOT NULL , [ParVerHASHNovo] varchar(32) NULL , [ParVerHASHNovoSimplificado] varchar(32) NULL , [ParIntervaloNotificacoes] smallint NOT NULL , [ParFormatoV21] varchar(1) NOT NULL , [ParStatusDGILastCheck] datetime NULL , [ParDGIFueraServicio] varchar(1) NOT NULL , [ParMigraUsuarios] varchar(1) NOT NULL , [ParFormatoV221] varchar(1) NOT NULL , [ParConManualVerDGI] varchar(1) NOT NULL , [ParFormatoV232] varchar(1) NOT NULL , [ParFormatoV233] varchar(1) NOT NULL , [ParLogHabilitado] smallint NULL , [ParPerEnvConRepDiario] smallint NOT NULL , [ParMaxArqExportacao] decimal( 10) NULL , [ParPerArqExportacao] smallint NULL , [ParFormatoV24] varchar(1) NOT NULL , [ParBlkTransient] varchar(1) NULL , [ParBlkPermanent] varchar(1) NULL , [ParBlkUndetermined] varchar(1) NULL , [ParSsoGoogle] varchar(1) NULL , [ParSsoGoogleUsuarios] smallint NULL , [ParSsoGoogleDominios] varchar(8000) NULL , [ParSsoGoogleDominiosBloqueados] varchar(8000) NULL , [ParDatosBMSCore] varchar(MAX) NULL , [ParEmpNovFluEnvConsulta] varchar(MAX) NULL , [ParAPIKeyRECAPTCHA] varchar(200) NULL , [ParVersaoRECAPTCHA] smallint NULL , [ParProjectIDRECAPTCHA] varchar(200) NULL , [ParScoreRECAPTCHA] smallmoney NULL , [ParFormatoV25] varchar(1) NOT NULL , [ParGoogleAnalAtivado] varchar(1) NULL , [ParGoogleAnalScript] varchar(MAX) NULL , [ParUseBMSCoreValidations] varchar(1) NOT NULL , [ParHabilitaLogsElastic] varchar(1) NULL , [ParNivelLogsElastic] smallint NULL , [ParImagemLogin] VARBINARY(MAX) NULL , PRIMARY KEY([ParCodigo])) ";
				// RGZ is a shared field, so each step overwrites it with a new command bound to
				// the dsDefault connection.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
				// The create steps combine GX_NOMASK with GX_MASKLOOPLOCK. The last drop attempts
				// below use GX_MASKNOTFOUND in place of GX_NOMASK.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				// If ExecuteStmt throws, the Drop call on the next line is skipped and control
				// jumps straight to the catch.
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Recovery assumes some object already holds the name. It tries each kind in turn
				// and moves to the next kind only when a drop throws.
				try
				{
					// A table is tried first. If it exists, it is dropped along with all of its
					// rows before the CREATE below runs.
					sStmt = " DROP TABLE [GALRORIO] ";
					// Each recovery statement gets its own command, which replaces whatever RGZ
					// held when the first attempt failed.
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						// This runs only when DROP TABLE has failed, for example when the name
						// belongs to a view.
						sStmt = " DROP VIEW [GALRORIO] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// This is the last kind tried, and its mask swaps GX_NOMASK for
							// GX_MASKNOTFOUND.
							sStmt = " DROP FUNCTION [GALRORIO] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK |GxErrorMask.GX_MASKNOTFOUND;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// This runs whether or not any drop succeeded. It sits outside the inner try
				// blocks, so if the name is still taken or the create fails again, the exception
				// leaves CreateGALRORIO and no index is built.
				sStmt = " CREATE TABLE [GALRORIO] ([ParCodigo] decimal( 10) NOT NULL , [ParRutDGI] char(12) NOT NULL , [ParDirArquivos] varchar(255) NOT NULL , [ParMetodoAuthLDAP] varchar(20) NOT NULL , [ParServidorLDAP] varchar(200) NOT NULL , [ParPortaLDAP] smallint NOT NULL , [ParSegurancaLDAP] smallint NOT NULL , [ParFusoHorario] varchar(6) NULL , [ParVerSistema] varchar(7) NULL , [ParWsvInvFirma] decimal( 10) NOT NULL , [ParWsvDorraVia] decimal( 10) NOT NULL , [ParEndDorraviaWeb] varchar(120) NOT NULL , [ParProxyUser] varchar(20) NOT NULL , [ParProxyRealm] varchar(40) NOT NULL , [ParProxyPort] smallint NOT NULL , [ParProxyPassword] varchar(250) NOT NULL , [ParProxyMethod] smallint NOT NULL , [ParProxyHost] varchar(255) NOT NULL , [ParProxy] varchar(1) NOT NULL , [ParKfiDeloitte] varchar(300) NULL , [ParWebTipo] smallint NOT NULL , [ParExpLimite] int NULL , [ParWebSincronizar] BIT NOT NULL , [ParWsvInvWeb] decimal( 10) NULL , [ParUICotizacion] decimal( 7, 4) NULL , [ParVerConector] varchar(11) NULL , [ParVerHASH] varchar(32) NULL , [ParFchHorCambiado] datetime NULL , [ParFchHorSncDGIRucEmisores] datetime NULL , [ParRutDGITestes] char(12) NOT NULL , [ParVerDatabase] money NULL , [ParBMSDtaHraErro] datetime NULL , [ParLogRequisicoes] varchar(1) NULL , [ParVerDados] decimal( 18) NULL , [ParStatusDGI] smallint NULL , [ParDtaHraErrComMigrate] datetime NULL , [ParQtdDocRequisicao] smallint NULL , [ParQtdEmailEmpresa] decimal( 10) NULL , [ParIntCBD] varchar(1) NULL , [ParValidacaoSincOffline] varchar(1) NOT NULL , [ParAmbienteTesting] BIT NOT NULL , [ParAmbienteHomologacao] BIT NOT NULL , [ParAmbienteProducao] BIT NOT NULL , [ParActualizarCorreoReceptor] varchar(1) NOT NULL , [ParActualizarCorreoIntervalo] smallint NOT NULL , [ParVerXSD] smallint NULL , [ParFchHorActualizacionVersion] datetime NULL , [ParFchHorActualizacionConector]  datetime NULL , [ParTipoActualizacionConector] smallint NOT NULL , [ParAlgoritmoFirma] smallint NOT NULL , [ParFormatoV19] varchar(1) NULL , [ParQtdRangoAnular] int NOT NULL , [ParUtiPelnora130] BIT NOT NULL , [ParNovosRecursosPELNORA130] varchar(1) NOT NULL , [ParValToleranciaMontos] smallmoney NOT NULL , [ParSolicitaLicensaBMS] varchar(1) NOT NULL , [ParVersaoSincInHouse] decimal( 18) NOT NULL , [ParSiteKeyRECAPTCHA] varchar(40) NULL , [ParSecretKeyRECAPTCHA] varchar(40) NULL , [ParDtaHraTarPerComEmitidos] datetime NULL , [ParWsvNubeBusca] decimal( 10) NULL , [ParWsvNubeEnvia] decimal( 10) NULL , [ParTipoDorraVia] smallint NULL , [ParSincNubeIntentos] decimal( 18) NOT NULL , [ParSincNubeFchHoraUlt] datetime NULL , [ParIdentificadorDorraVia] uniqueidentifier NULL , [ParWsvNubeConsultaSocio] decimal( 10) NULL , [ParFchHorErroConsultaLicencia] datetime NULL , [ParFchHorUltimaConsultaLicenci] datetime NULL , [ParIntervaloConsultaLicencia] smallint NOT NULL , [ParMostraComunGCP] BIT NOT NULL , [ParDiaLimiteInactivaciones] smallint NOT NULL , [ParDiaLimiteActivaciones] smallint NOT NULL , [ParVerHASHNovo] varchar(32) NULL , [ParVerHASHNovoSimplificado] varchar(32) NULL , [ParIntervaloNotificacoes] smallint NOT NULL , [ParFormatoV21] varchar(1) NOT NULL , [ParStatusDGILastCheck] datetime NULL , [ParDGIFueraServicio] varchar(1) NOT NULL , [ParMigraUsuarios] varchar(1) NOT NULL , [ParFormatoV221] varchar(1) NOT NULL , [ParConManualVerDGI] varchar(1) NOT NULL , [ParFormatoV232] varchar(1) NOT NULL , [ParFormatoV233] varchar(1) NOT NULL , [ParLogHabilitado] smallint NULL , [ParPerEnvConRepDiario] smallint NOT NULL , [ParMaxArqExportacao] decimal( 10) NULL , [ParPerArqExportacao] smallint NULL , [ParFormatoV24] varchar(1) NOT NULL , [ParBlkTransient] varchar(1) NULL , [ParBlkPermanent] varchar(1) NULL , [ParBlkUndetermined] varchar(1) NULL , [ParSsoGoogle] varchar(1) NULL , [ParSsoGoogleUsuarios] smallint NULL , [ParSsoGoogleDominios] varchar(8000) NULL , [ParSsoGoogleDominiosBloqueados] varchar(8000) NULL , [ParDatosBMSCore] varchar(MAX) NULL , [ParEmpNovFluEnvConsulta] varchar(MAX) NULL , [ParAPIKeyRECAPTCHA] varchar(200) NULL , [ParVersaoRECAPTCHA] smallint NULL , [ParProjectIDRECAPTCHA] varchar(200) NULL , [ParScoreRECAPTCHA] smallmoney NULL , [ParFormatoV25] varchar(1) NOT NULL , [ParGoogleAnalAtivado] varchar(1) NULL , [ParGoogleAnalScript] varchar(MAX) NULL , [ParUseBMSCoreValidations] varchar(1) NOT NULL , [ParHabilitaLogsElastic] varchar(1) NULL , [ParNivelLogsElastic] smallint NULL , [ParImagemLogin] VARBINARY(MAX) NULL , PRIMARY KEY([ParCodigo])) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The indexes need the table, so this block must come after the table step. If the
			// create fails, the index is dropped and built again. Neither of those two statements
			// is wrapped, so a failure in either one propagates.
			try
			{
				// IGALRORIO1 indexes the single column ParWsvInvFirma.
				sStmt = " CREATE NONCLUSTERED INDEX [IGALRORIO1] ON [GALRORIO] ([ParWsvInvFirma] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// This clears any index already using this name on GALRORIO so that the CREATE
				// below can use the name.
				sStmt = " DROP INDEX [IGALRORIO1] ON [GALRORIO] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
				// This uses GX_MASKNOTFOUND in place of GX_NOMASK, unlike the CREATE that follows.
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK |GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// This must match the statement at the top of the try block exactly, so that the
				// recreated index covers the same column.
				sStmt = " CREATE NONCLUSTERED INDEX [IGALRORIO1] ON [GALRORIO] ([ParWsvInvFirma] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// This follows the same create, drop and recreate pattern as IGALRORIO1. Keep both
				// statements in step.
				sStmt = " CREATE NONCLUSTERED INDEX [IGALRORIO2] ON [GALRORIO] ([ParWsvDorraVia] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// As with IGALRORIO1, a failure here is not caught, and the method stops before it
				// reaches IGALRORIO3.
				sStmt = " DROP INDEX [IGALRORIO2] ON [GALRORIO] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK |GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// The rebuilt index again covers ParWsvDorraVia only.
				sStmt = " CREATE NONCLUSTERED INDEX [IGALRORIO2] ON [GALRORIO] ([ParWsvDorraVia] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// IGALRORIO3 indexes ParWsvInvWeb, which is a nullable column, unlike the NOT NULL
				// columns behind the other two indexes.
				sStmt = " CREATE NONCLUSTERED INDEX [IGALRORIO3] ON [GALRORIO] ([ParWsvInvWeb] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// This is the last index step. If this drop or the recreate below throws, the
				// exception reaches the caller with the table and the first two indexes already in
				// place.
				sStmt = " DROP INDEX [IGALRORIO3] ON [GALRORIO] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK |GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE NONCLUSTERED INDEX [IGALRORIO3] ON [GALRORIO] ([ParWsvInvWeb] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			/* End create table GALRORIO ***************** */
		}
		/// <summary>
		/// Create table TNUC012
		/// </summary>
		public void CreateTNUC012()
		{
			string sStmt = "";
			// Recovery works as for GALRORIO. Any failed create drops a table, view or function of
			// this name and recreates it. This table gets no secondary indexes, only the primary
			// key on RegCodigo.
			try
			{
				// All four columns are NOT NULL, so every insert must supply each of them, and
				// RegValida holds a single character. Keep this text identical to the retry CREATE
				// in the catch block.
				sStmt = " CREATE TABLE [TNUC012] ([RegCodigo] decimal( 10) NOT NULL , [RegDescricao] varchar(100) NOT NULL , [RegValida] varchar(1) NOT NULL , [RegObj] varchar(100) NOT NULL , PRIMARY KEY([RegCodigo]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
				// The mask matches the GALRORIO create steps, pairing GX_NOMASK with
				// GX_MASKLOOPLOCK.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// The order is the same as in CreateGALRORIO: table, then view, then function.
				// Each later drop runs only when the one before it threw.
				try
				{
					// Dropping an existing table discards its rows before the recreate runs.
					sStmt = " DROP TABLE [TNUC012] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sStmt = " DROP VIEW [TNUC012] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// A failure here is swallowed by the empty catch, so control always
							// reaches the recreate below.
							sStmt = " DROP FUNCTION [TNUC012] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK |GxErrorMask.GX_MASKNOTFOUND;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// This sits outside the inner try blocks, so a second failure propagates out of
				// CreateTNUC012, and the table may be left missing if one of the drops succeeded.
				sStmt = " CREATE TABLE [TNUC012] ([RegCodigo] decimal( 10) NOT NULL , [RegDescricao] varchar(100) NOT NULL , [RegValida] varchar(1) NOT NULL , [RegObj] varchar(100) NOT NULL , PRIMARY KEY([RegCodigo]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sStmt, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			/* End create table TNUC012 ***************** */
		}
	}
}
