/*
 * Loads one record, identified by A1EmpCodigo, into the class's A-prefixed fields and their paired
 * n-flags. It chooses insert or update mode from whether that key is already stored. For modes
 * other than insert, it rereads the stored row to detect a lock or edits made since the load.
 * getEqualNoModal calls GetKey077, sets Gx_mode and then reloads through getByPrimaryKey, which
 * switches Gx_mode to "DSP" while it works and restores it afterwards. State is shared through the
 * A-, O-, Z- and n-prefixed fields, RcdFound7, Gx_mode and AnyError, and through the pr_default
 * cursors 9 and 8. CheckOptimisticConcurrency077 compares the Z-prefixed values with a fresh read
 * of cursor 8 and sets AnyError when they differ or the row is locked.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.SessionState ;
namespace GeneXus.Programs {
	public partial class tnuc007_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
	{

		#region Standard Insert, Update, Delete Methods

		/// <summary>
		/// Fills every A-prefixed field and its paired n-flag from cursor 9 for the current
		/// A1EmpCodigo and sets RcdFound7 to 1 on a hit or 0 on a miss; on a miss or a load error,
		/// non-key fields are reset through InitializeNonKey077.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000711 */
			pr_default.execute(9, new Object[] {n1EmpCodigo, A1EmpCodigo});
			// Status 101 is what this code treats as no matching row; any other status counts as a
			// hit, and the first row of each BC000711 buffer is read.
			if ( (pr_default.getStatus(9) != 101) )
			{
				// ZM077 is called with 106 before any field is overwritten by the new row.
				ZM077( 106) ;
				// RcdFound7 marks the hit here, but it drops back to 0 below if Load077 reports an
				// error.
				RcdFound7 = 1;
				// The key itself is copied back from the cursor, together with its flag, so
				// A1EmpCodigo matches the stored row.
				A1EmpCodigo = BC000711_A1EmpCodigo[0];
				n1EmpCodigo = BC000711_n1EmpCodigo[0];
				A2EmpNomComercial = BC000711_A2EmpNomComercial[0];
				A560EmpTelefone = BC000711_A560EmpTelefone[0];
				n560EmpTelefone = BC000711_n560EmpTelefone[0];
				A561EmpTelefone2 = BC000711_A561EmpTelefone2[0];
				n561EmpTelefone2 = BC000711_n561EmpTelefone2[0];
				A157EmpCodDGISucursal = BC000711_A157EmpCodDGISucursal[0];
				n157EmpCodDGISucursal = BC000711_n157EmpCodDGISucursal[0];
				A563EmpNomSucursal = BC000711_A563EmpNomSucursal[0];
				// Fields such as these three are copied without a paired n-flag, so only their
				// value comes from the cursor.
				A564EmpCidade = BC000711_A564EmpCidade[0];
				A565EmpDepartamento = BC000711_A565EmpDepartamento[0];
				A566EmpDomFiscal = BC000711_A566EmpDomFiscal[0];
				A158EmpLimiteCAE = BC000711_A158EmpLimiteCAE[0];
				n158EmpLimiteCAE = BC000711_n158EmpLimiteCAE[0];
				A159EmpTxtLimiteCAE = BC000711_A159EmpTxtLimiteCAE[0];
				n159EmpTxtLimiteCAE = BC000711_n159EmpTxtLimiteCAE[0];
				A160EmpEmailResponsavel = BC000711_A160EmpEmailResponsavel[0];
				n160EmpEmailResponsavel = BC000711_n160EmpEmailResponsavel[0];
				A1052EmpWebRepCodLogo = BC000711_A1052EmpWebRepCodLogo[0];
				n1052EmpWebRepCodLogo = BC000711_n1052EmpWebRepCodLogo[0];
				A1053EmpWebRepCodRepImpLogo = BC000711_A1053EmpWebRepCodRepImpLogo[0];
				n1053EmpWebRepCodRepImpLogo = BC000711_n1053EmpWebRepCodRepImpLogo[0];
				A1054EmpWebRepCodWebLogo = BC000711_A1054EmpWebRepCodWebLogo[0];
				n1054EmpWebRepCodWebLogo = BC000711_n1054EmpWebRepCodWebLogo[0];
				A387EmpFormaEnvio = BC000711_A387EmpFormaEnvio[0];
				A1538EmpFormaEnvioOld = BC000711_A1538EmpFormaEnvioOld[0];
				n1538EmpFormaEnvioOld = BC000711_n1538EmpFormaEnvioOld[0];
				A507EmpChaveAcesso = BC000711_A507EmpChaveAcesso[0];
				A840EmpImpTipo = BC000711_A840EmpImpTipo[0];
				n840EmpImpTipo = BC000711_n840EmpImpTipo[0];
				A843EmpDirPDF = BC000711_A843EmpDirPDF[0];
				n843EmpDirPDF = BC000711_n843EmpDirPDF[0];
				A844EmpGerDirPDF = BC000711_A844EmpGerDirPDF[0];
				n844EmpGerDirPDF = BC000711_n844EmpGerDirPDF[0];
				A864EmpBase64PDF = BC000711_A864EmpBase64PDF[0];
				n864EmpBase64PDF = BC000711_n864EmpBase64PDF[0];
				A865EmpBase64QRCode = BC000711_A865EmpBase64QRCode[0];
				n865EmpBase64QRCode = BC000711_n865EmpBase64QRCode[0];
				A964EmpFrmRetXMLEE = BC000711_A964EmpFrmRetXMLEE[0];
				n964EmpFrmRetXMLEE = BC000711_n964EmpFrmRetXMLEE[0];
				A965EmpDirXML = BC000711_A965EmpDirXML[0];
				n965EmpDirXML = BC000711_n965EmpDirXML[0];
				A1005EmpEndDorraviaWeb = BC000711_A1005EmpEndDorraviaWeb[0];
				n1005EmpEndDorraviaWeb = BC000711_n1005EmpEndDorraviaWeb[0];
				A1049EmpHstInvWeb = BC000711_A1049EmpHstInvWeb[0];
				n1049EmpHstInvWeb = BC000711_n1049EmpHstInvWeb[0];
				A1006EmpWebSincronizar = BC000711_A1006EmpWebSincronizar[0];
				A1007EmpWebCodigo = BC000711_A1007EmpWebCodigo[0];
				n1007EmpWebCodigo = BC000711_n1007EmpWebCodigo[0];
				A1012EmpWebSncTicket = BC000711_A1012EmpWebSncTicket[0];
				A1013EmpWebSncFactura = BC000711_A1013EmpWebSncFactura[0];
				A1014EmpWebSncRemito = BC000711_A1014EmpWebSncRemito[0];
				A1015EmpWebSncResguardo = BC000711_A1015EmpWebSncResguardo[0];
				A1459EmpWebSncBoleta = BC000711_A1459EmpWebSncBoleta[0];
				A1080EmpFchHorCambiado = BC000711_A1080EmpFchHorCambiado[0];
				n1080EmpFchHorCambiado = BC000711_n1080EmpFchHorCambiado[0];
				A1087EmpDtaHraLimpeza = BC000711_A1087EmpDtaHraLimpeza[0];
				n1087EmpDtaHraLimpeza = BC000711_n1087EmpDtaHraLimpeza[0];
				A1129EmpCFEDatosAvanzados = BC000711_A1129EmpCFEDatosAvanzados[0];
				A1199EmpEmiInfAdicional = BC000711_A1199EmpEmiInfAdicional[0];
				n1199EmpEmiInfAdicional = BC000711_n1199EmpEmiInfAdicional[0];
				A1202EmpValidarDadosV15 = BC000711_A1202EmpValidarDadosV15[0];
				A1171EmpImpNvoFormato = BC000711_A1171EmpImpNvoFormato[0];
				A1172EmpImpColCodigo = BC000711_A1172EmpImpColCodigo[0];
				A1173EmpImpIndFaturacao = BC000711_A1173EmpImpIndFaturacao[0];
				A1205EmpImpParceiro = BC000711_A1205EmpImpParceiro[0];
				A1206EmpImpParSoftware = BC000711_A1206EmpImpParSoftware[0];
				n1206EmpImpParSoftware = BC000711_n1206EmpImpParSoftware[0];
				A1207EmpImpSitio = BC000711_A1207EmpImpSitio[0];
				n1207EmpImpSitio = BC000711_n1207EmpImpSitio[0];
				A1208EmpImpEmail = BC000711_A1208EmpImpEmail[0];
				n1208EmpImpEmail = BC000711_n1208EmpImpEmail[0];
				A1250EmpUltCodBarCasa = BC000711_A1250EmpUltCodBarCasa[0];
				n1250EmpUltCodBarCasa = BC000711_n1250EmpUltCodBarCasa[0];
				A1251EmpUltCodBarCodEmpresa = BC000711_A1251EmpUltCodBarCodEmpresa[0];
				n1251EmpUltCodBarCodEmpresa = BC000711_n1251EmpUltCodBarCodEmpresa[0];
				A1252EmpUltCodBarCuenta = BC000711_A1252EmpUltCodBarCuenta[0];
				n1252EmpUltCodBarCuenta = BC000711_n1252EmpUltCodBarCuenta[0];
				A1253EmpUltCodBarMora = BC000711_A1253EmpUltCodBarMora[0];
				n1253EmpUltCodBarMora = BC000711_n1253EmpUltCodBarMora[0];
				A1269EmpSucEmlImpressao = BC000711_A1269EmpSucEmlImpressao[0];
				n1269EmpSucEmlImpressao = BC000711_n1269EmpSucEmlImpressao[0];
				A1272EmpHstRetLinks = BC000711_A1272EmpHstRetLinks[0];
				n1272EmpHstRetLinks = BC000711_n1272EmpHstRetLinks[0];
				A1285EmpSucStatus = BC000711_A1285EmpSucStatus[0];
				A1407EmpIntXMLAdenda = BC000711_A1407EmpIntXMLAdenda[0];
				A1437EmpImpDadosEmissor = BC000711_A1437EmpImpDadosEmissor[0];
				A1694EmpImpDadosEmissorA5 = BC000711_A1694EmpImpDadosEmissorA5[0];
				A1449EmpImpCotacao = BC000711_A1449EmpImpCotacao[0];
				n1449EmpImpCotacao = BC000711_n1449EmpImpCotacao[0];
				A1450EmpImpMontoTotal = BC000711_A1450EmpImpMontoTotal[0];
				n1450EmpImpMontoTotal = BC000711_n1450EmpImpMontoTotal[0];
				A1492EmpImpDtaVenCAE = BC000711_A1492EmpImpDtaVenCAE[0];
				n1492EmpImpDtaVenCAE = BC000711_n1492EmpImpDtaVenCAE[0];
				A1520EmpSucVerDados = BC000711_A1520EmpSucVerDados[0];
				n1520EmpSucVerDados = BC000711_n1520EmpSucVerDados[0];
				A1521EmpSucVerDadLimpeza = BC000711_A1521EmpSucVerDadLimpeza[0];
				n1521EmpSucVerDadLimpeza = BC000711_n1521EmpSucVerDadLimpeza[0];
				A1548EmpImpDesRecItens = BC000711_A1548EmpImpDesRecItens[0];
				A1550EmpImpFonte = BC000711_A1550EmpImpFonte[0];
				n1550EmpImpFonte = BC000711_n1550EmpImpFonte[0];
				A1557EmpImpPercIVARollo = BC000711_A1557EmpImpPercIVARollo[0];
				n1557EmpImpPercIVARollo = BC000711_n1557EmpImpPercIVARollo[0];
				A1617EmpImpMedPagamento = BC000711_A1617EmpImpMedPagamento[0];
				n1617EmpImpMedPagamento = BC000711_n1617EmpImpMedPagamento[0];
				A1618EmpImpSubTotTopoHoja = BC000711_A1618EmpImpSubTotTopoHoja[0];
				n1618EmpImpSubTotTopoHoja = BC000711_n1618EmpImpSubTotTopoHoja[0];
				A1619EmpImpDescRecAcimaNetoHoja = BC000711_A1619EmpImpDescRecAcimaNetoHoja[0];
				n1619EmpImpDescRecAcimaNetoHoja = BC000711_n1619EmpImpDescRecAcimaNetoHoja[0];
				A1620EmpImpSubTotTopoRollo110 = BC000711_A1620EmpImpSubTotTopoRollo110[0];
				n1620EmpImpSubTotTopoRollo110 = BC000711_n1620EmpImpSubTotTopoRollo110[0];
				A1621EmpImpDescRecAcimaNetoRollo110 = BC000711_A1621EmpImpDescRecAcimaNetoRollo110[0];
				n1621EmpImpDescRecAcimaNetoRollo110 = BC000711_n1621EmpImpDescRecAcimaNetoRollo110[0];
				A1626EmpImpDestacarAdenda = BC000711_A1626EmpImpDestacarAdenda[0];
				n1626EmpImpDestacarAdenda = BC000711_n1626EmpImpDestacarAdenda[0];
				A1631EmpImpAdendaAbajoTot = BC000711_A1631EmpImpAdendaAbajoTot[0];
				A1638EmpImpMontoTotalA5 = BC000711_A1638EmpImpMontoTotalA5[0];
				A1639EmpImpSubTotTopoA5 = BC000711_A1639EmpImpSubTotTopoA5[0];
				A1640EmpImpDescRecAcimaNetoA5 = BC000711_A1640EmpImpDescRecAcimaNetoA5[0];
				A1652EmpCerFchVencimiento = BC000711_A1652EmpCerFchVencimiento[0];
				n1652EmpCerFchVencimiento = BC000711_n1652EmpCerFchVencimiento[0];
				A1653EmpPersonalizacionAdenda = BC000711_A1653EmpPersonalizacionAdenda[0];
				n1653EmpPersonalizacionAdenda = BC000711_n1653EmpPersonalizacionAdenda[0];
				A1654EmpPersonalizacionIDCompra = BC000711_A1654EmpPersonalizacionIDCompra[0];
				n1654EmpPersonalizacionIDCompra = BC000711_n1654EmpPersonalizacionIDCompra[0];
				A1840EmpPersoTpoOperacion = BC000711_A1840EmpPersoTpoOperacion[0];
				n1840EmpPersoTpoOperacion = BC000711_n1840EmpPersoTpoOperacion[0];
				A1841EmpPersoMntBruto = BC000711_A1841EmpPersoMntBruto[0];
				n1841EmpPersoMntBruto = BC000711_n1841EmpPersoMntBruto[0];
				A1902EmpMigradaNube = BC000711_A1902EmpMigradaNube[0];
				n1902EmpMigradaNube = BC000711_n1902EmpMigradaNube[0];
				A2105EmpPersonalizacionMoneda = BC000711_A2105EmpPersonalizacionMoneda[0];
				n2105EmpPersonalizacionMoneda = BC000711_n2105EmpPersonalizacionMoneda[0];
				A2132EmpCasaPrincipal = BC000711_A2132EmpCasaPrincipal[0];
				A2187EmpImpValorPesoVuelto = BC000711_A2187EmpImpValorPesoVuelto[0];
				A156EmpRuc = BC000711_A156EmpRuc[0];
				A271EmpLogo = BC000711_A271EmpLogo[0];
				n271EmpLogo = BC000711_n271EmpLogo[0];
				A272EmpLogoTipo = BC000711_A272EmpLogoTipo[0];
				n272EmpLogoTipo = BC000711_n272EmpLogoTipo[0];
				A1010EmpWebLogo = BC000711_A1010EmpWebLogo[0];
				n1010EmpWebLogo = BC000711_n1010EmpWebLogo[0];
				A1011EmpWebLogoTipo = BC000711_A1011EmpWebLogoTipo[0];
				n1011EmpWebLogoTipo = BC000711_n1011EmpWebLogoTipo[0];
				A1050EmpRepImpLogo = BC000711_A1050EmpRepImpLogo[0];
				n1050EmpRepImpLogo = BC000711_n1050EmpRepImpLogo[0];
				A1051EmpRepImpLogoTipo = BC000711_A1051EmpRepImpLogoTipo[0];
				n1051EmpRepImpLogoTipo = BC000711_n1051EmpRepImpLogoTipo[0];
				A839EmpImpPadrao = BC000711_A839EmpImpPadrao[0];
				n839EmpImpPadrao = BC000711_n839EmpImpPadrao[0];
				// The O-prefixed copies capture the just-loaded name, Ruc, branch code, e-mail and
				// send-form values before any later edit to the A-fields.
				O2EmpNomComercial = A2EmpNomComercial;
				O156EmpRuc = A156EmpRuc;
				O157EmpCodDGISucursal = A157EmpCodDGISucursal;
				// The flags for the branch code and the e-mail are set to false here, overriding
				// what the cursor just returned for them.
				n157EmpCodDGISucursal = false;
				O160EmpEmailResponsavel = A160EmpEmailResponsavel;
				n160EmpEmailResponsavel = false;
				O387EmpFormaEnvio = A387EmpFormaEnvio;
				// Z1EmpCodigo records the loaded key; the Z-prefixed values are what
				// CheckOptimisticConcurrency077 compares with the stored row.
				Z1EmpCodigo = A1EmpCodigo;
				// The caller's mode is saved in sMode7, and "DSP" is in force while
				// standaloneModal and Load077 run; the saved mode is restored afterwards, so a
				// caller such as getEqualNoModal keeps the INS or UPD mode it chose.
				sMode7 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load077( ) ;
				// If Load077 reported an error, the read is treated as a miss even though cursor 9
				// returned a row: RcdFound7 becomes 0 and the non-key fields are reset.
				if ( AnyError == 1 )
				{
					RcdFound7 = 0;
					InitializeNonKey077( ) ;
				}
				// Gx_mode is restored on both the success and the error path, so it leaves this
				// branch as it came in.
				Gx_mode = sMode7;
			}
			else
			{
				// Miss path: the same reset and the same DSP-mode standaloneModal call as above,
				// but Load077 is not run.
				RcdFound7 = 0;
				InitializeNonKey077( ) ;
				sMode7 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode7;
			}
			// Cursor 9 is closed after either branch, so each call opens and releases it once.
			pr_default.close(9);
		}

		/// <summary>
		/// RcdFound7, as left by GetKey077, decides the mode: 0 gives "INS" and anything else gives
		/// "UPD". For example, a key that is already stored gives "UPD", and its fields are then
		/// loaded.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey077( ) ;
			if ( ( RcdFound7 == 0 ) )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			// getByPrimaryKey reloads the record and restores Gx_mode on exit, so the mode set
			// just above survives the reload.
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Runs CONFIRM_070 and then clears IsConfirmed, so the check always leaves IsConfirmed at
		/// 0 whatever CONFIRM_070 set.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_070( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Update and delete run exactly the insert checks, so any change to insert_Check applies
		/// to all three operations.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}
		/// <summary>
		/// Inserts skip this check, since a new row has no stored version to compare. For other
		/// modes, cursor 8 rereads the row by A1EmpCodigo. Status 103 is reported as
		/// RecordIsLocked. Otherwise the Z-prefixed values are compared field by field with the
		/// fresh row, and RecordWasChanged is reported on any difference or when status 101 shows
		/// the row is gone.
		/// </summary>
		protected void CheckOptimisticConcurrency077( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000710 */
				pr_default.execute(8, new Object[] {n1EmpCodigo, A1EmpCodigo});
				// 103 is the status this method reports as a locked record; AnyError is set and no
				// field comparison takes place.
				if ( (pr_default.getStatus(8) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007"}), "RecordIsLocked", 1, "");
					// The lock message is added to GX_msglist under the name TNUC007, and AnyError
					// = 1 is what signals the failure.
					AnyError = 1;
				}
				else
				{
					// Gx_longc starts false and turns true in the first group that finds a
					// difference. Each later group is guarded by !Gx_longc, so the remaining
					// comparisons are skipped once a change is found.
					Gx_longc = false;
					// Each group begins with the status 101 test. Because || short-circuits, a
					// missing row marks the record as changed before any BC000710 buffer is read.
					// Strings are compared with StringUtil.StrCmp and other types with !=.
					if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z2EmpNomComercial, BC000710_A2EmpNomComercial[0]) != 0 ) || ( StringUtil.StrCmp(Z560EmpTelefone, BC000710_A560EmpTelefone[0]) != 0 ) || ( StringUtil.StrCmp(Z561EmpTelefone2, BC000710_A561EmpTelefone2[0]) != 0 ) || ( Z157EmpCodDGISucursal != BC000710_A157EmpCodDGISucursal[0] ) || ( StringUtil.StrCmp(Z563EmpNomSucursal, BC000710_A563EmpNomSucursal[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Example: if only the stored city differs from Z564EmpCidade, the first group
					// stays false, this second group sets Gx_longc, and every group after it is
					// skipped.
					if ( ! Gx_longc )
					{
						if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z564EmpCidade, BC000710_A564EmpCidade[0]) != 0 ) || ( StringUtil.StrCmp(Z565EmpDepartamento, BC000710_A565EmpDepartamento[0]) != 0 ) || ( StringUtil.StrCmp(Z566EmpDomFiscal, BC000710_A566EmpDomFiscal[0]) != 0 ) || ( Z158EmpLimiteCAE != BC000710_A158EmpLimiteCAE[0] ) || ( StringUtil.StrCmp(Z159EmpTxtLimiteCAE, BC000710_A159EmpTxtLimiteCAE[0]) != 0 ) )
						{
							Gx_longc = true;
						}
					}
					if ( ! Gx_longc )
					{
						if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z160EmpEmailResponsavel, BC000710_A160EmpEmailResponsavel[0]) != 0 ) || ( Z1052EmpWebRepCodLogo != BC000710_A1052EmpWebRepCodLogo[0] ) || ( Z1053EmpWebRepCodRepImpLogo != BC000710_A1053EmpWebRepCodRepImpLogo[0] ) || ( Z1054EmpWebRepCodWebLogo != BC000710_A1054EmpWebRepCodWebLogo[0] ) || ( StringUtil.StrCmp(Z387EmpFormaEnvio, BC000710_A387EmpFormaEnvio[0]) != 0 ) )
						{
							Gx_longc = true;
						}
					}
					if ( ! Gx_longc )
					{
						if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z1538EmpFormaEnvioOld, BC000710_A1538EmpFormaEnvioOld[0]) != 0 ) || ( StringUtil.StrCmp(Z507EmpChaveAcesso, BC000710_A507EmpChaveAcesso[0]) != 0 ) || ( Z840EmpImpTipo != BC000710_A840EmpImpTipo[0] ) || ( StringUtil.StrCmp(Z843EmpDirPDF, BC000710_A843EmpDirPDF[0]) != 0 ) || ( StringUtil.StrCmp(Z844EmpGerDirPDF, BC000710_A844EmpGerDirPDF[0]) != 0 ) )
						{
							Gx_longc = true;
						}
					}
					if ( ! Gx_longc )
					{
						if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z864EmpBase64PDF, BC000710_A864EmpBase64PDF[0]) != 0 ) || ( StringUtil.StrCmp(Z865EmpBase64QRCode, BC000710_A865EmpBase64QRCode[0]) != 0 ) || ( StringUtil.StrCmp(Z964EmpFrmRetXMLEE, BC000710_A964EmpFrmRetXMLEE[0]) != 0 ) || ( StringUtil.StrCmp(Z965EmpDirXML, BC000710_A965EmpDirXML[0]) != 0 ) || ( StringUtil.StrCmp(Z1005EmpEndDorraviaWeb, BC000710_A1005EmpEndDorraviaWeb[0]) != 0 ) )
						{
							Gx_longc = true;
						}
					}
					if ( ! Gx_longc )
					{
						if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z1049EmpHstInvWeb, BC000710_A1049EmpHstInvWeb[0]) != 0 ) || ( Z1006EmpWebSincronizar != BC000710_A1006EmpWebSincronizar[0] ) || ( Z1007EmpWebCodigo != BC000710_A1007EmpWebCodigo[0] ) || ( Z1012EmpWebSncTicket != BC000710_A1012EmpWebSncTicket[0] ) || ( Z1013EmpWebSncFactura != BC000710_A1013EmpWebSncFactura[0] ) )
						{
							Gx_longc = true;
						}
					}
					if ( ! Gx_longc )
					{
						// Every field in this group is compared directly with != rather than
						// through StrCmp.
						if ( (pr_default.getStatus(8) == 101) || ( Z1014EmpWebSncRemito != BC000710_A1014EmpWebSncRemito[0] ) || ( Z1015EmpWebSncResguardo != BC000710_A1015EmpWebSncResguardo[0] ) || ( Z1459EmpWebSncBoleta != BC000710_A1459EmpWebSncBoleta[0] ) || ( Z1080EmpFchHorCambiado != BC000710_A1080EmpFchHorCambiado[0] ) || ( Z1087EmpDtaHraLimpeza != BC000710_A1087EmpDtaHraLimpeza[0] ) )
						{
							Gx_longc = true;
						}
					}
					if ( ! Gx_longc )
					{
						if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z1129EmpCFEDatosAvanzados, BC000710_A1129EmpCFEDatosAvanzados[0]) != 0 ) || ( StringUtil.StrCmp(Z1199EmpEmiInfAdicional, BC000710_A1199EmpEmiInfAdicional[0]) != 0 ) || ( StringUtil.StrCmp(Z1202EmpValidarDadosV15, BC000710_A1202EmpValidarDadosV15[0]) != 0 ) || ( StringUtil.StrCmp(Z1171EmpImpNvoFormato, BC000710_A1171EmpImpNvoFormato[0]) != 0 ) || ( StringUtil.StrCmp(Z1172EmpImpColCodigo, BC000710_A1172EmpImpColCodigo[0]) != 0 ) )
						{
							Gx_longc = true;
						}
					}
					if ( ! Gx_longc )
					{
						if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z1173EmpImpIndFaturacao, BC000710_A1173EmpImpIndFaturacao[0]) != 0 ) || ( StringUtil.StrCmp(Z1205EmpImpParceiro, BC000710_A1205EmpImpParceiro[0]) != 0 ) || ( StringUtil.StrCmp(Z1206EmpImpParSoftware, BC000710_A1206EmpImpParSoftware[0]) != 0 ) || ( StringUtil.StrCmp(Z1207EmpImpSitio, BC000710_A1207EmpImpSitio[0]) != 0 ) || ( StringUtil.StrCmp(Z1208EmpImpEmail, BC000710_A1208EmpImpEmail[0]) != 0 ) )
						{
							Gx_longc = true;
						}
					}
					if ( ! Gx_longc )
					{
						if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z1250EmpUltCodBarCasa, BC000710_A1250EmpUltCodBarCasa[0]) != 0 ) || ( StringUtil.StrCmp(Z1251EmpUltCodBarCodEmpresa, BC000710_A1251EmpUltCodBarCodEmpresa[0]) != 0 ) || ( Z1252EmpUltCodBarCuenta != BC000710_A1252EmpUltCodBarCuenta[0] ) || ( Z1253EmpUltCodBarMora != BC000710_A1253EmpUltCodBarMora[0] ) || ( StringUtil.StrCmp(Z1269EmpSucEmlImpressao, BC000710_A1269EmpSucEmlImpressao[0]) != 0 ) )
						{
							Gx_longc = true;
						}
					}
					if ( ! Gx_longc )
					{
						if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z1272EmpHstRetLinks, BC000710_A1272EmpHstRetLinks[0]) != 0 ) || ( Z1285EmpSucStatus != BC000710_A1285EmpSucStatus[0] ) || ( StringUtil.StrCmp(Z1407EmpIntXMLAdenda, BC000710_A1407EmpIntXMLAdenda[0]) != 0 ) || ( StringUtil.StrCmp(Z1437EmpImpDadosEmissor, BC000710_A1437EmpImpDadosEmissor[0]) != 0 ) || ( StringUtil.StrCmp(Z1694EmpImpDadosEmissorA5, BC000710_A1694EmpImpDadosEmissorA5[0]) != 0 ) )
						{
							Gx_longc = true;
						}
					}
					if ( ! Gx_longc )
					{
						if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z1449EmpImpCotacao, BC000710_A1449EmpImpCotacao[0]) != 0 ) || ( StringUtil.StrCmp(Z1450EmpImpMontoTotal, BC000710_A1450EmpImpMontoTotal[0]) != 0 ) || ( StringUtil.StrCmp(Z1492EmpImpDtaVenCAE, BC000710_A1492EmpImpDtaVenCAE[0]) != 0 ) || ( Z1520EmpSucVerDados != BC000710_A1520EmpSucVerDados[0] ) || ( Z1521EmpSucVerDadLimpeza != BC000710_A1521EmpSucVerDadLimpeza[0] ) )
						{
							Gx_longc = true;
						}
					}
					if ( ! Gx_longc )
					{
						if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z1548EmpImpDesRecItens, BC000710_A1548EmpImpDesRecItens[0]) != 0 ) || ( StringUtil.StrCmp(Z1550EmpImpFonte, BC000710_A1550EmpImpFonte[0]) != 0 ) || ( StringUtil.StrCmp(Z1557EmpImpPercIVARollo, BC000710_A1557EmpImpPercIVARollo[0]) != 0 ) || ( StringUtil.StrCmp(Z1617EmpImpMedPagamento, BC000710_A1617EmpImpMedPagamento[0]) != 0 ) || ( StringUtil.StrCmp(Z1618EmpImpSubTotTopoHoja, BC000710_A1618EmpImpSubTotTopoHoja[0]) != 0 ) )
						{
							Gx_longc = true;
						}
					}
					if ( ! Gx_longc )
					{
						if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z1619EmpImpDescRecAcimaNetoHoja, BC000710_A1619EmpImpDescRecAcimaNetoHoja[0]) != 0 ) || ( StringUtil.StrCmp(Z1620EmpImpSubTotTopoRollo110, BC000710_A1620EmpImpSubTotTopoRollo110[0]) != 0 ) || ( StringUtil.StrCmp(Z1621EmpImpDescRecAcimaNetoRollo110, BC000710_A1621EmpImpDescRecAcimaNetoRollo110[0]) != 0 ) || ( StringUtil.StrCmp(Z1626EmpImpDestacarAdenda, BC000710_A1626EmpImpDestacarAdenda[0]) != 0 ) || ( StringUtil.StrCmp(Z1631EmpImpAdendaAbajoTot, BC000710_A1631EmpImpAdendaAbajoTot[0]) != 0 ) )
						{
							Gx_longc = true;
						}
					}
					if ( ! Gx_longc )
					{
						if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z1638EmpImpMontoTotalA5, BC000710_A1638EmpImpMontoTotalA5[0]) != 0 ) || ( StringUtil.StrCmp(Z1639EmpImpSubTotTopoA5, BC000710_A1639EmpImpSubTotTopoA5[0]) != 0 ) || ( StringUtil.StrCmp(Z1640EmpImpDescRecAcimaNetoA5, BC000710_A1640EmpImpDescRecAcimaNetoA5[0]) != 0 ) || ( Z1652EmpCerFchVencimiento != BC000710_A1652EmpCerFchVencimiento[0] ) || ( StringUtil.StrCmp(Z1654EmpPersonalizacionIDCompra, BC000710_A1654EmpPersonalizacionIDCompra[0]) != 0 ) )
						{
							Gx_longc = true;
						}
					}
					if ( ! Gx_longc )
					{
						if ( (pr_default.getStatus(8) == 101) || ( Z1840EmpPersoTpoOperacion != BC000710_A1840EmpPersoTpoOperacion[0] ) || ( Z1841EmpPersoMntBruto != BC000710_A1841EmpPersoMntBruto[0] ) || ( Z1902EmpMigradaNube != BC000710_A1902EmpMigradaNube[0] ) || ( StringUtil.StrCmp(Z2105EmpPersonalizacionMoneda, BC000710_A2105EmpPersonalizacionMoneda[0]) != 0 ) || ( StringUtil.StrCmp(Z2132EmpCasaPrincipal, BC000710_A2132EmpCasaPrincipal[0]) != 0 ) )
						{
							Gx_longc = true;
						}
					}
					if ( ! Gx_longc )
					{
						// This is the last guarded group; the remaining four fields are tested in
						// the final condition itself.
						if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z2187EmpImpValorPesoVuelto, BC000710_A2187EmpImpValorPesoVuelto[0]) != 0 ) || ( StringUtil.StrCmp(Z156EmpRuc, BC000710_A156EmpRuc[0]) != 0 ) || ( Z271EmpLogo != BC000710_A271EmpLogo[0] ) || ( Z272EmpLogoTipo != BC000710_A272EmpLogoTipo[0] ) || ( Z1010EmpWebLogo != BC000710_A1010EmpWebLogo[0] ) )
						{
							Gx_longc = true;
						}
					}
					// Gx_longc short-circuits the last four comparisons when a change was already
					// found. There is no separate 101 test here because a missing row has already
					// set Gx_longc in the first group.
					if ( Gx_longc || ( Z1011EmpWebLogoTipo != BC000710_A1011EmpWebLogoTipo[0] ) || ( Z1050EmpRepImpLogo != BC000710_A1050EmpRepImpLogo[0] ) || ( Z1051EmpRepImpLogoTipo != BC000710_A1051EmpRepImpLogoTipo[0] ) || ( StringUtil.StrCmp(Z839EmpImpPadrao, BC000710_A839EmpImpPadrao[0]) != 0 ) )
					{
						// A detected change is reported as RecordWasChanged and AnyError is set to
						// 1; when nothing differs, the empty else leaves AnyError as it was.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		#endregion
	}
}
