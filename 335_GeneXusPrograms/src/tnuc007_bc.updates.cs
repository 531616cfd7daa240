/*
 * Writes one TNUC007 row, keyed by EmpCodigo, through three paths: insert, update and delete. Each
 * path runs the same chain of hook methods and goes on only while the shared AnyError flag is
 * still 0, so the first hook that sets it skips every later step. The database work goes through
 * pr_default statement slots 17 (insert), 18 (update) and 19 (delete), and after each one the
 * SmartCacheProvider is told that TNUC007 changed. Results reach the caller as GX_msglist entries
 * rather than return values. Delete removes two sets of dependent rows before it removes the
 * parent row.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Adds the current field values as a new row. Validation runs first (BeforeValidate077,
		/// then CheckExtendedTable077), then the concurrency check, confirmation and
		/// BeforeInsert077 hooks, and only then the insert statement.
		/// </summary>
		protected void Insert077( )
		{
			BeforeValidate077( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable077( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM077 is called with 0 here, ahead of the concurrency check; Update077 does not
				// call it at all.
				ZM077( 0) ;
				CheckOptimisticConcurrency077( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm077( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert077( ) ;
						if ( AnyError == 0 )
						{
							// The key pair (n1EmpCodigo, A1EmpCodigo) comes first in this list,
							// while statement 18 takes it last. Columns with an n-prefixed
							// companion are passed as the flag followed by the value; the rest are
							// passed as the value alone. The order must match the statement bound
							// to slot 17.
							pr_default.execute(17, new Object[] {n1EmpCodigo, A1EmpCodigo, A2EmpNomComercial, n560EmpTelefone, A560EmpTelefone, n561EmpTelefone2, A561EmpTelefone2, n157EmpCodDGISucursal, A157EmpCodDGISucursal, A563EmpNomSucursal, A564EmpCidade, A565EmpDepartamento, A566EmpDomFiscal, n158EmpLimiteCAE, A158EmpLimiteCAE, n159EmpTxtLimiteCAE, A159EmpTxtLimiteCAE, n160EmpEmailResponsavel, A160EmpEmailResponsavel, n1052EmpWebRepCodLogo, A1052EmpWebRepCodLogo, n1053EmpWebRepCodRepImpLogo, A1053EmpWebRepCodRepImpLogo, n1054EmpWebRepCodWebLogo, A1054EmpWebRepCodWebLogo, A387EmpFormaEnvio, n1538EmpFormaEnvioOld, A1538EmpFormaEnvioOld, A507EmpChaveAcesso, n840EmpImpTipo, A840EmpImpTipo, n843EmpDirPDF, A843EmpDirPDF, n844EmpGerDirPDF, A844EmpGerDirPDF, n864EmpBase64PDF, A864EmpBase64PDF, n865EmpBase64QRCode, A865EmpBase64QRCode, n964EmpFrmRetXMLEE, A964EmpFrmRetXMLEE, n965EmpDirXML, A965EmpDirXML, n1005EmpEndDorraviaWeb, A1005EmpEndDorraviaWeb, n1049EmpHstInvWeb, A1049EmpHstInvWeb, A1006EmpWebSincronizar, n1007EmpWebCodigo, A1007EmpWebCodigo, A1012EmpWebSncTicket, A1013EmpWebSncFactura, A1014EmpWebSncRemito, A1015EmpWebSncResguardo, A1459EmpWebSncBoleta, n1080EmpFchHorCambiado, A1080EmpFchHorCambiado, n1087EmpDtaHraLimpeza, A1087EmpDtaHraLimpeza, A1129EmpCFEDatosAvanzados, n1199EmpEmiInfAdicional, A1199EmpEmiInfAdicional, A1202EmpValidarDadosV15, A1171EmpImpNvoFormato, A1172EmpImpColCodigo, A1173EmpImpIndFaturacao, A1205EmpImpParceiro, n1206EmpImpParSoftware, A1206EmpImpParSoftware, n1207EmpImpSitio, A1207EmpImpSitio, n1208EmpImpEmail, A1208EmpImpEmail, n1250EmpUltCodBarCasa, A1250EmpUltCodBarCasa, n1251EmpUltCodBarCodEmpresa, A1251EmpUltCodBarCodEmpresa, n1252EmpUltCodBarCuenta, A1252EmpUltCodBarCuenta, n1253EmpUltCodBarMora, A1253EmpUltCodBarMora, n1269EmpSucEmlImpressao, A1269EmpSucEmlImpressao, n1272EmpHstRetLinks, A1272EmpHstRetLinks, A1285EmpSucStatus, A1407EmpIntXMLAdenda, A1437EmpImpDadosEmissor, A1694EmpImpDadosEmissorA5, n1449EmpImpCotacao, A1449EmpImpCotacao, n1450EmpImpMontoTotal, A1450EmpImpMontoTotal, n1492EmpImpDtaVenCAE, A1492EmpImpDtaVenCAE, n1520EmpSucVerDados, A1520EmpSucVerDados, n1521EmpSucVerDadLimpeza, A1521EmpSucVerDadLimpeza, A1548EmpImpDesRecItens, n1550EmpImpFonte, A1550EmpImpFonte, n1557EmpImpPercIVARollo, A1557EmpImpPercIVARollo, n1617EmpImpMedPagamento, A1617EmpImpMedPagamento, n1618EmpImpSubTotTopoHoja, A1618EmpImpSubTotTopoHoja, n1619EmpImpDescRecAcimaNetoHoja, A1619EmpImpDescRecAcimaNetoHoja, n1620EmpImpSubTotTopoRollo110, A1620EmpImpSubTotTopoRollo110, n1621EmpImpDescRecAcimaNetoRollo110, A1621EmpImpDescRecAcimaNetoRollo110, n1626EmpImpDestacarAdenda, A1626EmpImpDestacarAdenda, A1631EmpImpAdendaAbajoTot, A1638EmpImpMontoTotalA5, A1639EmpImpSubTotTopoA5, A1640EmpImpDescRecAcimaNetoA5, n1652EmpCerFchVencimiento, A1652EmpCerFchVencimiento, n1653EmpPersonalizacionAdenda, A1653EmpPersonalizacionAdenda, n1654EmpPersonalizacionIDCompra, A1654EmpPersonalizacionIDCompra, n1840EmpPersoTpoOperacion, A1840EmpPersoTpoOperacion, n1841EmpPersoMntBruto, A1841EmpPersoMntBruto, n1902EmpMigradaNube, A1902EmpMigradaNube, n2105EmpPersonalizacionMoneda, A2105EmpPersonalizacionMoneda, A2132EmpCasaPrincipal, A2187EmpImpValorPesoVuelto, A156EmpRuc, n271EmpLogo, A271EmpLogo, n272EmpLogoTipo, A272EmpLogoTipo, n1010EmpWebLogo, A1010EmpWebLogo, n1011EmpWebLogoTipo, A1011EmpWebLogoTipo, n1050EmpRepImpLogo, A1050EmpRepImpLogo, n1051EmpRepImpLogoTipo, A1051EmpRepImpLogoTipo, n839EmpImpPadrao, A839EmpImpPadrao});
							pr_default.close(17);
							// The cache entry is marked as updated right after the statement
							// closes, before the status is checked, so a rejected insert also
							// invalidates it.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
							// Status 1 from the insert slot is reported as a duplicate primary
							// key. It sets AnyError, so ProcessLevel077 and the success message
							// are skipped.
							if ( (pr_default.getStatus(17) == 1) )
							{
								base.GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel077( ) ;
									if ( AnyError == 0 )
									{
										base.GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									}
								}
							}
						}
						else
						{
							// This branch runs only when BeforeInsert077 itself set AnyError; the
							// generic unexpected-error message is added on top of whatever that
							// hook reported.
							base.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the stored row is loaded back instead of
					// being written.
					Load077( ) ;
				}
				// EndLevel077 runs whenever validation passed, even if a later hook or the insert
				// failed, so it sees the final AnyError value.
				EndLevel077( ) ;
			}
			// The extended-table cursors are closed on every path, including an early validation
			// failure.
			CloseExtendedTableCursors077( ) ;
		}

		/// <summary>
		/// Saves the current field values over the existing row. The hook order matches Insert077,
		/// except that BeforeUpdate077 replaces BeforeInsert077 and a failed concurrency check does
		/// not reload the row.
		/// </summary>
		protected void Update077( )
		{
			BeforeValidate077( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable077( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency077( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm077( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate077( ) ;
						if ( AnyError == 0 )
						{
							// Same column list as statement 17, but the key pair (n1EmpCodigo,
							// A1EmpCodigo) is last, so it binds after the assigned columns.
							pr_default.execute(18, new Object[] {A2EmpNomComercial, n560EmpTelefone, A560EmpTelefone, n561EmpTelefone2, A561EmpTelefone2, n157EmpCodDGISucursal, A157EmpCodDGISucursal, A563EmpNomSucursal, A564EmpCidade, A565EmpDepartamento, A566EmpDomFiscal, n158EmpLimiteCAE, A158EmpLimiteCAE, n159EmpTxtLimiteCAE, A159EmpTxtLimiteCAE, n160EmpEmailResponsavel, A160EmpEmailResponsavel, n1052EmpWebRepCodLogo, A1052EmpWebRepCodLogo, n1053EmpWebRepCodRepImpLogo, A1053EmpWebRepCodRepImpLogo, n1054EmpWebRepCodWebLogo, A1054EmpWebRepCodWebLogo, A387EmpFormaEnvio, n1538EmpFormaEnvioOld, A1538EmpFormaEnvioOld, A507EmpChaveAcesso, n840EmpImpTipo, A840EmpImpTipo, n843EmpDirPDF, A843EmpDirPDF, n844EmpGerDirPDF, A844EmpGerDirPDF, n864EmpBase64PDF, A864EmpBase64PDF, n865EmpBase64QRCode, A865EmpBase64QRCode, n964EmpFrmRetXMLEE, A964EmpFrmRetXMLEE, n965EmpDirXML, A965EmpDirXML, n1005EmpEndDorraviaWeb, A1005EmpEndDorraviaWeb, n1049EmpHstInvWeb, A1049EmpHstInvWeb, A1006EmpWebSincronizar, n1007EmpWebCodigo, A1007EmpWebCodigo, A1012EmpWebSncTicket, A1013EmpWebSncFactura, A1014EmpWebSncRemito, A1015EmpWebSncResguardo, A1459EmpWebSncBoleta, n1080EmpFchHorCambiado, A1080EmpFchHorCambiado, n1087EmpDtaHraLimpeza, A1087EmpDtaHraLimpeza, A1129EmpCFEDatosAvanzados, n1199EmpEmiInfAdicional, A1199EmpEmiInfAdicional, A1202EmpValidarDadosV15, A1171EmpImpNvoFormato, A1172EmpImpColCodigo, A1173EmpImpIndFaturacao, A1205EmpImpParceiro, n1206EmpImpParSoftware, A1206EmpImpParSoftware, n1207EmpImpSitio, A1207EmpImpSitio, n1208EmpImpEmail, A1208EmpImpEmail, n1250EmpUltCodBarCasa, A1250EmpUltCodBarCasa, n1251EmpUltCodBarCodEmpresa, A1251EmpUltCodBarCodEmpresa, n1252EmpUltCodBarCuenta, A1252EmpUltCodBarCuenta, n1253EmpUltCodBarMora, A1253EmpUltCodBarMora, n1269EmpSucEmlImpressao, A1269EmpSucEmlImpressao, n1272EmpHstRetLinks, A1272EmpHstRetLinks, A1285EmpSucStatus, A1407EmpIntXMLAdenda, A1437EmpImpDadosEmissor, A1694EmpImpDadosEmissorA5, n1449EmpImpCotacao, A1449EmpImpCotacao, n1450EmpImpMontoTotal, A1450EmpImpMontoTotal, n1492EmpImpDtaVenCAE, A1492EmpImpDtaVenCAE, n1520EmpSucVerDados, A1520EmpSucVerDados, n1521EmpSucVerDadLimpeza, A1521EmpSucVerDadLimpeza, A1548EmpImpDesRecItens, n1550EmpImpFonte, A1550EmpImpFonte, n1557EmpImpPercIVARollo, A1557EmpImpPercIVARollo, n1617EmpImpMedPagamento, A1617EmpImpMedPagamento, n1618EmpImpSubTotTopoHoja, A1618EmpImpSubTotTopoHoja, n1619EmpImpDescRecAcimaNetoHoja, A1619EmpImpDescRecAcimaNetoHoja, n1620EmpImpSubTotTopoRollo110, A1620EmpImpSubTotTopoRollo110, n1621EmpImpDescRecAcimaNetoRollo110, A1621EmpImpDescRecAcimaNetoRollo110, n1626EmpImpDestacarAdenda, A1626EmpImpDestacarAdenda, A1631EmpImpAdendaAbajoTot, A1638EmpImpMontoTotalA5, A1639EmpImpSubTotTopoA5, A1640EmpImpDescRecAcimaNetoA5, n1652EmpCerFchVencimiento, A1652EmpCerFchVencimiento, n1653EmpPersonalizacionAdenda, A1653EmpPersonalizacionAdenda, n1654EmpPersonalizacionIDCompra, A1654EmpPersonalizacionIDCompra, n1840EmpPersoTpoOperacion, A1840EmpPersoTpoOperacion, n1841EmpPersoMntBruto, A1841EmpPersoMntBruto, n1902EmpMigradaNube, A1902EmpMigradaNube, n2105EmpPersonalizacionMoneda, A2105EmpPersonalizacionMoneda, A2132EmpCasaPrincipal, A2187EmpImpValorPesoVuelto, A156EmpRuc, n271EmpLogo, A271EmpLogo, n272EmpLogoTipo, A272EmpLogoTipo, n1010EmpWebLogo, A1010EmpWebLogo, n1011EmpWebLogoTipo, A1011EmpWebLogoTipo, n1050EmpRepImpLogo, A1050EmpRepImpLogo, n1051EmpRepImpLogoTipo, A1051EmpRepImpLogoTipo, n839EmpImpPadrao, A839EmpImpPadrao, n1EmpCodigo, A1EmpCodigo});
							pr_default.close(18);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
							// Status 103 from slot 18 means the row is locked. The lock message is
							// added and AnyError is set, which sends control to the else branch
							// below as well.
							if ( (pr_default.getStatus(18) == 103) )
							{
								base.GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate077 has an empty body, so calling it has no effect.
							DeferredUpdate077( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel077( ) ;
									if ( AnyError == 0 )
									{
										// After a successful update the row is read again by key,
										// so the loaded values match what is stored.
										getByPrimaryKey( ) ;
										base.GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
									}
								}
							}
							else
							{
								// Runs for any AnyError set after BeforeUpdate077 passed, so a
								// locked row gets both the lock message and this generic one.
								base.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				// As in Insert077, EndLevel077 runs whenever validation passed, whatever happened
				// afterwards.
				EndLevel077( ) ;
			}
			CloseExtendedTableCursors077( ) ;
		}

		/// <summary>
		/// Empty hook; Update077 calls it between the lock check and ProcessLevel077.
		/// </summary>
		protected void DeferredUpdate077( )
		{
		}

		/// <summary>
		/// Removes the current row. Gx_mode is set to "DLT" before any hook runs, so the hooks see
		/// delete mode. CheckExtendedTable077 is not called here, and OnDeleteControls077 runs
		/// before AfterConfirm077.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate077( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency077( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls077( ) ;
				AfterConfirm077( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete077( ) ;
					if ( AnyError == 0 )
					{
						// Each dependent row in level 215 is loaded by key and deleted. The loop
						// ends when ScanKeyNext07215 leaves RcdFound215 at 0, and it runs even if
						// a deletion sets AnyError.
						ScanKeyStart07215( ) ;
						while ( RcdFound215 != 0 )
						{
							getByPrimaryKey07215( ) ;
							Delete07215( ) ;
							ScanKeyNext07215( ) ;
						}
						ScanKeyEnd07215( ) ;
						// The second dependent level, 81, is cleared the same way after level 215.
						ScanKeyStart0781( ) ;
						while ( RcdFound81 != 0 )
						{
							getByPrimaryKey0781( ) ;
							Delete0781( ) ;
							ScanKeyNext0781( ) ;
						}
						ScanKeyEnd0781( ) ;
						// The parent row is deleted only if clearing both child levels left
						// AnyError at 0. Otherwise the dependent rows already removed stay removed
						// here.
						if ( AnyError == 0 )
						{
							// Slot 19 takes only the key pair. No status is read after it, so a
							// missing or locked row is not reported here.
							pr_default.execute(19, new Object[] {n1EmpCodigo, A1EmpCodigo});
							pr_default.close(19);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									base.GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
								}
							}
							else
							{
								base.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// Gx_mode is saved, forced to "DLT" for EndLevel077 and then restored. EndLevel077
			// therefore always runs in delete mode, and any mode a hook set is put back
			// afterwards.
			sMode7 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel077( ) ;
			Gx_mode = sMode7;
		}
	}
}
