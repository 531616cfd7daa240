/*
 * Writes one GALRORIO row, identified by A224ParCodigo, for the insert, update and delete modes of
 * galrorio. Each operation runs a fixed chain of hooks (validation, extended-table check,
 * optimistic concurrency, confirm, then a before-insert, before-update or before-delete step) and
 * skips every later step once the shared AnyError flag becomes nonzero. Database work goes through
 * pr_default with numbered cursors: 12 in Insert0G31, 13 and 14 in the update path, 15 in delete.
 * Each executed write is followed by SetUpdated on the GALRORIO cache entry. A write that finishes
 * without error in insert, update or delete mode sets context.nUserReturn to 1.
 */
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public partial class galrorio : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Inserts the current record. Unlike the update path, the login image column goes in this
		/// single cursor call, so there is no deferred second write here.
		/// </summary>
		protected void Insert0G31( )
		{
			BeforeValidate0G31( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0G31( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM0G31 is called with 0 only on the insert path, after the extended-table check
				// and before the concurrency check.
				ZM0G31( 0) ;
				CheckOptimisticConcurrency0G31( ) ;
				// If the concurrency check raised an error, the else branch below calls Load0G31
				// instead of writing. EndLevel0G31 still runs in both cases.
				if ( AnyError == 0 )
				{
					AfterConfirm0G31( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0G31( ) ;
						if ( AnyError == 0 )
						{
							// The argument order must match the parameter order cursor 12 expects,
							// so adding or moving a column means changing both. Here the key
							// A224ParCodigo comes first, and
							// n2616ParImagemLogin/A2616ParImagemLogin are included. Most nullable
							// columns are passed as an n-prefixed value immediately followed by
							// its A-prefixed value.
							pr_default.execute(12, new Object[] {A224ParCodigo, n2501ParGoogleAnalAtivado, A2501ParGoogleAnalAtivado, n2321ParSsoGoogle, A2321ParSsoGoogle, n2322ParSsoGoogleUsuarios, A2322ParSsoGoogleUsuarios, n1611ParFchHorActualizacionConector, A1611ParFchHorActualizacionConector, n1603ParVerXSD, A1603ParVerXSD, A225ParRutDGI, n1707ParSiteKeyRECAPTCHA, A1707ParSiteKeyRECAPTCHA, n1708ParSecretKeyRECAPTCHA, A1708ParSecretKeyRECAPTCHA, n2374ParAPIKeyRECAPTCHA, A2374ParAPIKeyRECAPTCHA, n2375ParVersaoRECAPTCHA, A2375ParVersaoRECAPTCHA, n2376ParProjectIDRECAPTCHA, A2376ParProjectIDRECAPTCHA, n2377ParScoreRECAPTCHA, A2377ParScoreRECAPTCHA, A1319ParRutDGITestes, A246ParDirArquivos, A503ParMetodoAuthLDAP, A504ParServidorLDAP, A505ParPortaLDAP, A506ParSegurancaLDAP, A825ParEndDorraviaWeb, n552ParFusoHorario, A552ParFusoHorario, n811ParVerSistema, A811ParVerSistema, A828ParProxyUser, A829ParProxyRealm, A830ParProxyPort, A831ParProxyPassword, A832ParProxyMethod, A833ParProxyHost, A834ParProxy, n877ParKfiIxdavel, A877ParKfiIxdavel, A994ParWebTipo, n995ParExpLimite, A995ParExpLimite, A996ParWebSincronizar, n1081ParUICotizacion, A1081ParUICotizacion, n1084ParVerConector, A1084ParVerConector, n1085ParVerHASH, A1085ParVerHASH, n1180ParFchHorSncDGIRucEmisores, A1180ParFchHorSncDGIRucEmisores, n1086ParFchHorCambiado, A1086ParFchHorCambiado, n1324ParVerDatabase, A1324ParVerDatabase, n1436ParBMSDtaHraErro, A1436ParBMSDtaHraErro, n1510ParLogRequisicoes, A1510ParLogRequisicoes, n1526ParVerDados, A1526ParVerDados, n1537ParStatusDGI, A1537ParStatusDGI, n2067ParStatusDGILastCheck, A2067ParStatusDGILastCheck, A2066ParDGIFueraServicio, n1540ParDtaHraErrComMigrate, A1540ParDtaHraErrComMigrate, n1541ParQtdDocRequisicao, A1541ParQtdDocRequisicao, n1542ParQtdEmailEmpresa, A1542ParQtdEmailEmpresa, n1546ParIntCBD, A1546ParIntCBD, A1561ParValidacaoSincOffline, A1587ParAmbienteTesting, A1588ParAmbienteHomologacao, A1589ParAmbienteProducao, A1594ParActualizarCorreoReceptor, A1595ParActualizarCorreoIntervalo, n1610ParFchHorActualizacionVersion, A1610ParFchHorActualizacionVersion, A1612ParTipoActualizacionConector, A1637ParAlgoritmoFirma, n1649ParFormatoV19, A1649ParFormatoV19, A2003ParFormatoV21, A1650ParQtdRangoAnular, A1651ParUtiPelnora130, A1655ParNovosRecursosPELNORA130, A1656ParValToleranciaMontos, A1657ParSolicitaLicensaBMS, A1679ParVersaoSincInHouse, n1710ParDtaHraTarPerComEmitidos, A1710ParDtaHraTarPerComEmitidos, n1712ParWsvNubeBusca, A1712ParWsvNubeBusca, n1713ParWsvNubeEnvia, A1713ParWsvNubeEnvia, n1763ParTipoDorraVia, A1763ParTipoDorraVia, A1764ParSincNubeIntentos, n1765ParSincNubeFchHoraUlt, A1765ParSincNubeFchHoraUlt, n1774ParIdentificadorDorraVia, A1774ParIdentificadorDorraVia, n1777ParWsvNubeConsultaSocio, A1777ParWsvNubeConsultaSocio, n1778ParFchHorErroConsultaLicencia, A1778ParFchHorErroConsultaLicencia, n1779ParFchHorUltimaConsultaLicenci, A1779ParFchHorUltimaConsultaLicenci, A1780ParIntervaloConsultaLicencia, A1781ParMostraComunGCP, A1836ParDiaLimiteInactivaciones, A1837ParDiaLimiteActivaciones, n1842ParVerHASHNovo, A1842ParVerHASHNovo, n1843ParVerHASHNovoSimplificado, A1843ParVerHASHNovoSimplificado, A1921ParIntervaloNotificacoes, A2182ParMigraUsuarios, A2186ParFormatoV221, A2224ParConManualVerDGI, A2262ParFormatoV232, A2267ParFormatoV233, A2285ParFormatoV24, n2268ParLogHabilitado, A2268ParLogHabilitado, A2281ParPerEnvConRepDiario, n2283ParMaxArqExportacao, A2283ParMaxArqExportacao, n2284ParPerArqExportacao, A2284ParPerArqExportacao, n2295ParBlkTransient, A2295ParBlkTransient, n2296ParBlkPermanent, A2296ParBlkPermanent, n2297ParBlkUndetermined, A2297ParBlkUndetermined, n2323ParSsoGoogleDominios, A2323ParSsoGoogleDominios, A2378ParFormatoV25, n2324ParSsoGoogleDominiosBloqueados, A2324ParSsoGoogleDominiosBloqueados, n2367ParDatosBMSCore, A2367ParDatosBMSCore, n2373ParEmpNovFluEnvConsulta, A2373ParEmpNovFluEnvConsulta, n2502ParGoogleAnalScript, A2502ParGoogleAnalScript, A2505ParUseBMSCoreValidations, n2543ParHabilitaLogsElastic, A2543ParHabilitaLogsElastic, n2544ParNivelLogsElastic, A2544ParNivelLogsElastic, n2616ParImagemLogin, A2616ParImagemLogin, A822ParWsvInvFirma, A820ParWsvDorraVia, n1008ParWsvInvWeb, A1008ParWsvInvWeb});
							pr_default.close(12);
							// The write is marked in the smart cache even when the status reports
							// a failure. This keeps cached reads of GALRORIO from serving values
							// that may be stale.
							pr_default.SmartCacheProvider.SetUpdated("GALRORIO");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key. It sets AnyError, which blocks the nUserReturn step below.
							if ( (pr_default.getStatus(12) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								// The mode test guards nUserReturn. With AnyError already checked
								// just above, the inner AnyError test here is always true at this
								// point.
								if ( ( IsIns() || IsUpd() || IsDlt() ) )
								{
									if ( AnyError == 0 )
									{
										context.nUserReturn = 1;
									}
								}
							}
						}
						else
						{
							// This branch is reached only when BeforeInsert0G31 set AnyError. It
							// adds a generic unexpected-error message on top of whatever the hook
							// reported.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0G31( ) ;
				}
				EndLevel0G31( ) ;
			}
			// Runs on every path out of Insert0G31, including early validation failures, so
			// cursors opened by the extended-table check are released.
			CloseExtendedTableCursors0G31( ) ;
		}

		/// <summary>
		/// Updates the existing record in two writes: cursor 13 for most columns, then
		/// DeferredUpdate0G31 for the login image. It has no ZM0G31 call and no Load0G31 fallback,
		/// unlike Insert0G31.
		/// </summary>
		protected void Update0G31( )
		{
			BeforeValidate0G31( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0G31( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0G31( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0G31( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0G31( ) ;
						if ( AnyError == 0 )
						{
							// The key A224ParCodigo is passed last here, not first as in the
							// insert. The pair n2616ParImagemLogin/A2616ParImagemLogin is absent,
							// because DeferredUpdate0G31 writes it separately.
							pr_default.execute(13, new Object[] {n2501ParGoogleAnalAtivado, A2501ParGoogleAnalAtivado, n2321ParSsoGoogle, A2321ParSsoGoogle, n2322ParSsoGoogleUsuarios, A2322ParSsoGoogleUsuarios, n1611ParFchHorActualizacionConector, A1611ParFchHorActualizacionConector, n1603ParVerXSD, A1603ParVerXSD, A225ParRutDGI, n1707ParSiteKeyRECAPTCHA, A1707ParSiteKeyRECAPTCHA, n1708ParSecretKeyRECAPTCHA, A1708ParSecretKeyRECAPTCHA, n2374ParAPIKeyRECAPTCHA, A2374ParAPIKeyRECAPTCHA, n2375ParVersaoRECAPTCHA, A2375ParVersaoRECAPTCHA, n2376ParProjectIDRECAPTCHA, A2376ParProjectIDRECAPTCHA, n2377ParScoreRECAPTCHA, A2377ParScoreRECAPTCHA, A1319ParRutDGITestes, A246ParDirArquivos, A503ParMetodoAuthLDAP, A504ParServidorLDAP, A505ParPortaLDAP, A506ParSegurancaLDAP, A825ParEndDorraviaWeb, n552ParFusoHorario, A552ParFusoHorario, n811ParVerSistema, A811ParVerSistema, A828ParProxyUser, A829ParProxyRealm, A830ParProxyPort, A831ParProxyPassword, A832ParProxyMethod, A833ParProxyHost, A834ParProxy, n877ParKfiIxdavel, A877ParKfiIxdavel, A994ParWebTipo, n995ParExpLimite, A995ParExpLimite, A996ParWebSincronizar, n1081ParUICotizacion, A1081ParUICotizacion, n1084ParVerConector, A1084ParVerConector, n1085ParVerHASH, A1085ParVerHASH, n1180ParFchHorSncDGIRucEmisores, A1180ParFchHorSncDGIRucEmisores, n1086ParFchHorCambiado, A1086ParFchHorCambiado, n1324ParVerDatabase, A1324ParVerDatabase, n1436ParBMSDtaHraErro, A1436ParBMSDtaHraErro, n1510ParLogRequisicoes, A1510ParLogRequisicoes, n1526ParVerDados, A1526ParVerDados, n1537ParStatusDGI, A1537ParStatusDGI, n2067ParStatusDGILastCheck, A2067ParStatusDGILastCheck, A2066ParDGIFueraServicio, n1540ParDtaHraErrComMigrate, A1540ParDtaHraErrComMigrate, n1541ParQtdDocRequisicao, A1541ParQtdDocRequisicao, n1542ParQtdEmailEmpresa, A1542ParQtdEmailEmpresa, n1546ParIntCBD, A1546ParIntCBD, A1561ParValidacaoSincOffline, A1587ParAmbienteTesting, A1588ParAmbienteHomologacao, A1589ParAmbienteProducao, A1594ParActualizarCorreoReceptor, A1595ParActualizarCorreoIntervalo, n1610ParFchHorActualizacionVersion, A1610ParFchHorActualizacionVersion, A1612ParTipoActualizacionConector, A1637ParAlgoritmoFirma, n1649ParFormatoV19, A1649ParFormatoV19, A2003ParFormatoV21, A1650ParQtdRangoAnular, A1651ParUtiPelnora130, A1655ParNovosRecursosPELNORA130, A1656ParValToleranciaMontos, A1657ParSolicitaLicensaBMS, A1679ParVersaoSincInHouse, n1710ParDtaHraTarPerComEmitidos, A1710ParDtaHraTarPerComEmitidos, n1712ParWsvNubeBusca, A1712ParWsvNubeBusca, n1713ParWsvNubeEnvia, A1713ParWsvNubeEnvia, n1763ParTipoDorraVia, A1763ParTipoDorraVia, A1764ParSincNubeIntentos, n1765ParSincNubeFchHoraUlt, A1765ParSincNubeFchHoraUlt, n1774ParIdentificadorDorraVia, A1774ParIdentificadorDorraVia, n1777ParWsvNubeConsultaSocio, A1777ParWsvNubeConsultaSocio, n1778ParFchHorErroConsultaLicencia, A1778ParFchHorErroConsultaLicencia, n1779ParFchHorUltimaConsultaLicenci, A1779ParFchHorUltimaConsultaLicenci, A1780ParIntervaloConsultaLicencia, A1781ParMostraComunGCP, A1836ParDiaLimiteInactivaciones, A1837ParDiaLimiteActivaciones, n1842ParVerHASHNovo, A1842ParVerHASHNovo, n1843ParVerHASHNovoSimplificado, A1843ParVerHASHNovoSimplificado, A1921ParIntervaloNotificacoes, A2182ParMigraUsuarios, A2186ParFormatoV221, A2224ParConManualVerDGI, A2262ParFormatoV232, A2267ParFormatoV233, A2285ParFormatoV24, n2268ParLogHabilitado, A2268ParLogHabilitado, A2281ParPerEnvConRepDiario, n2283ParMaxArqExportacao, A2283ParMaxArqExportacao, n2284ParPerArqExportacao, A2284ParPerArqExportacao, n2295ParBlkTransient, A2295ParBlkTransient, n2296ParBlkPermanent, A2296ParBlkPermanent, n2297ParBlkUndetermined, A2297ParBlkUndetermined, n2323ParSsoGoogleDominios, A2323ParSsoGoogleDominios, A2378ParFormatoV25, n2324ParSsoGoogleDominiosBloqueados, A2324ParSsoGoogleDominiosBloqueados, n2367ParDatosBMSCore, A2367ParDatosBMSCore, n2373ParEmpNovFluEnvConsulta, A2373ParEmpNovFluEnvConsulta, n2502ParGoogleAnalScript, A2502ParGoogleAnalScript, A2505ParUseBMSCoreValidations, n2543ParHabilitaLogsElastic, A2543ParHabilitaLogsElastic, n2544ParNivelLogsElastic, A2544ParNivelLogsElastic, A822ParWsvInvFirma, A820ParWsvDorraVia, n1008ParWsvInvWeb, A1008ParWsvInvWeb, A224ParCodigo});
							pr_default.close(13);
							pr_default.SmartCacheProvider.SetUpdated("GALRORIO");
							// Status 103 is reported as a locked record. AnyError is set, but the
							// code still goes on to DeferredUpdate0G31.
							if ( (pr_default.getStatus(13) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"GALRORIO"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// Its own AnyError guard makes it a no-op after a lock error, so the
							// image column is written only when cursor 13 succeeded.
							DeferredUpdate0G31( ) ;
							if ( AnyError == 0 )
							{
								// These two procedures run only after both update writes succeed,
								// pnuc198 first. pdel011 receives 0, AV25TarAtiva and 18.
								new pnuc198(context ).execute();
								new pdel011(context ).execute(  0, AV25TarAtiva,  18) ;
								if ( AnyError == 0 )
								{
									if ( ( IsIns() || IsUpd() || IsDlt() ) )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
										}
									}
								}
							}
							else
							{
								// Reached whenever AnyError is set after the deferred update.
								// After a lock error this adds a generic unexpected-error message
								// next to the lock message.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0G31( ) ;
			}
			CloseExtendedTableCursors0G31( ) ;
		}

		/// <summary>
		/// Second half of the update path. It writes only the nullable login image, keyed by
		/// A224ParCodigo, through cursor 14 and marks the cache entry. It does nothing if an
		/// earlier step set AnyError.
		/// </summary>
		protected void DeferredUpdate0G31( )
		{
			if ( AnyError == 0 )
			{
				pr_default.execute(14, new Object[] {n2616ParImagemLogin, A2616ParImagemLogin, A224ParCodigo});
				pr_default.close(14);
				pr_default.SmartCacheProvider.SetUpdated("GALRORIO");
			}
		}

		/// <summary>
		/// Deletes the record by key. It has no extended-table check and, unlike Insert0G31 and
		/// Update0G31, no call to CloseExtendedTableCursors0G31.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate0G31( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0G31( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls0G31 and AfterConfirm0G31 both run before AnyError is tested
				// again. AfterConfirm0G31 is therefore called even if the delete controls raised
				// an error.
				OnDeleteControls0G31( ) ;
				AfterConfirm0G31( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0G31( ) ;
					if ( AnyError == 0 )
					{
						// Cursor 15 takes only the key. No status is read afterwards, so a missing
						// row or a lock produces no message here.
						pr_default.execute(15, new Object[] {A224ParCodigo});
						pr_default.close(15);
						pr_default.SmartCacheProvider.SetUpdated("GALRORIO");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( ( IsIns() || IsUpd() || IsDlt() ) )
								{
									if ( AnyError == 0 )
									{
										context.nUserReturn = 1;
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Whatever the outcome above, EndLevel0G31 runs with Gx_mode forced to "DLT". The
			// previous mode is saved in sMode31 and pushed to the client through AssignAttri
			// before and after.
			sMode31 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0G31( ) ;
			// Restoring the saved mode keeps the form in the mode it had before delete() was
			// called. Without this, later steps would see "DLT".
			Gx_mode = sMode31;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

	}
}
