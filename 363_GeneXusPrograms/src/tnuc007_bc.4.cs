/*
 * Loads, checks and releases database state for one record of the tnuc007_bc business component,
 * keyed by A1EmpCodigo and its null flag n1EmpCodigo. getEqualNoModal first runs GetKey077, which
 * probes cursor 16 to set RcdFound7 and picks "INS" or "UPD" as Gx_mode. It then calls
 * getByPrimaryKey, which runs cursor 9 and copies the row into the A* fields and their n* null
 * flags. It also takes O* and Z* snapshots and briefly switches Gx_mode to "DSP" to run
 * standaloneModal and Load077. The methods share pr_default, RcdFound7, Gx_mode and the attribute
 * fields, and each cursor opened here is closed before its method returns. The insert, update and
 * delete checks all end in CONFIRM_070.
 */
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.Services;
namespace GeneXus.Programs {
   public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
   {
      #region ExtendedTableCursors
      /// <summary>
      /// Releases pr_default cursors 10 through 14 and returns nothing. Cursors 9 and 16 are not
      /// closed here, because getByPrimaryKey and GetKey077 close them themselves.
      /// </summary>
      protected void CloseExtendedTableCursors077( )
      {
         pr_default.close(10);
         pr_default.close(11);
         pr_default.close(13);
         pr_default.close(12);
         pr_default.close(14);
      }
      #endregion

      #region Key

      /// <summary>
      /// The body is empty, so a call to this method changes no state.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only checks whether a row exists for the current key and reads no columns from it. Both
      /// the null flag n1EmpCodigo and the value A1EmpCodigo are passed, so A1EmpCodigo should be
      /// set before the call. The only result is RcdFound7, which is 1 when a row exists and 0 when
      /// it does not.
      /// </summary>
      protected void GetKey077( )
      {
         /* Using cursor BC000716 */
         pr_default.execute(16, new Object[] {n1EmpCodigo, A1EmpCodigo});
         // Status 101 from the cursor is the not-found case. For example, a key with no stored row
         // gives status 101, so RcdFound7 becomes 0; any other status counts as a hit.
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound7 = 1;
         }
         else
         {
            RcdFound7 = 0;
         }
         // Closing the cursor right after the probe lets cursor 16 be executed again on the next
         // call.
         pr_default.close(16);
      }

      #endregion

      #region Advanced
      /// <summary>
      /// Fetches the full row for the current key through cursor 9. On a hit it fills every
      /// attribute field from the result buffers, sets RcdFound7 to 1 and runs the load logic in
      /// display mode. On a miss it sets RcdFound7 to 0 and resets the non-key fields. In both
      /// branches Gx_mode is saved and then restored, so the caller's mode survives the call.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC000711 */
         pr_default.execute(9, new Object[] {n1EmpCodigo, A1EmpCodigo});
         if ( (pr_default.getStatus(9) != 101) )
         {
            // ZM077 is called with 129 before any A* field is overwritten, so it sees the values
            // held before this load.
            ZM077( 129) ;
            RcdFound7 = 1;
            // Each value comes from element 0 of its BC000711_* buffer, which is the single row
            // the cursor returned. A nullable column is copied together with its n* flag, so the
            // value and its null state stay paired.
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
            // The key and its null flag are also read back from the row, so A1EmpCodigo afterwards
            // holds the stored value.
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
            A2434EmpImpColCodigoA5 = BC000711_A2434EmpImpColCodigoA5[0];
            n2434EmpImpColCodigoA5 = BC000711_n2434EmpImpColCodigoA5[0];
            A1173EmpImpIndFaturacao = BC000711_A1173EmpImpIndFaturacao[0];
            A2542EmpImpQuaIndFaturacao = BC000711_A2542EmpImpQuaIndFaturacao[0];
            n2542EmpImpQuaIndFaturacao = BC000711_n2542EmpImpQuaIndFaturacao[0];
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
            A2330EmpPersonalizacionFmaPagamento = BC000711_A2330EmpPersonalizacionFmaPagamento[0];
            n2330EmpPersonalizacionFmaPagamento = BC000711_n2330EmpPersonalizacionFmaPagamento[0];
            A2132EmpCasaPrincipal = BC000711_A2132EmpCasaPrincipal[0];
            A2187EmpImpValorPesoVuelto = BC000711_A2187EmpImpValorPesoVuelto[0];
            A2225EmpImpPercIVAA4 = BC000711_A2225EmpImpPercIVAA4[0];
            n2225EmpImpPercIVAA4 = BC000711_n2225EmpImpPercIVAA4[0];
            A2282EmpImpQtdPreServico = BC000711_A2282EmpImpQtdPreServico[0];
            n2282EmpImpQtdPreServico = BC000711_n2282EmpImpQtdPreServico[0];
            A2370EmpImpPreUnitServico = BC000711_A2370EmpImpPreUnitServico[0];
            n2370EmpImpPreUnitServico = BC000711_n2370EmpImpPreUnitServico[0];
            A2371EmpImpIndFaturacaoNoFacturable = BC000711_A2371EmpImpIndFaturacaoNoFacturable[0];
            n2371EmpImpIndFaturacaoNoFacturable = BC000711_n2371EmpImpIndFaturacaoNoFacturable[0];
            A2372EmpImpRcpEndDstEntrega = BC000711_A2372EmpImpRcpEndDstEntrega[0];
            n2372EmpImpRcpEndDstEntrega = BC000711_n2372EmpImpRcpEndDstEntrega[0];
            A2286EmpImpCFEInfAdicional = BC000711_A2286EmpImpCFEInfAdicional[0];
            n2286EmpImpCFEInfAdicional = BC000711_n2286EmpImpCFEInfAdicional[0];
            A2287EmpImpEmiInfAdicional = BC000711_A2287EmpImpEmiInfAdicional[0];
            n2287EmpImpEmiInfAdicional = BC000711_n2287EmpImpEmiInfAdicional[0];
            A2288EmpImpRcpInfAdiRecep = BC000711_A2288EmpImpRcpInfAdiRecep[0];
            n2288EmpImpRcpInfAdiRecep = BC000711_n2288EmpImpRcpInfAdiRecep[0];
            A2290EmpImpCFEIteDescricao = BC000711_A2290EmpImpCFEIteDescricao[0];
            n2290EmpImpCFEIteDescricao = BC000711_n2290EmpImpCFEIteDescricao[0];
            A2289EmpImpIteRetPercInfoAdicional = BC000711_A2289EmpImpIteRetPercInfoAdicional[0];
            n2289EmpImpIteRetPercInfoAdicional = BC000711_n2289EmpImpIteRetPercInfoAdicional[0];
            A2291EmpImpRolloCodigo = BC000711_A2291EmpImpRolloCodigo[0];
            n2291EmpImpRolloCodigo = BC000711_n2291EmpImpRolloCodigo[0];
            A2292EmpImpFormatoDecimales = BC000711_A2292EmpImpFormatoDecimales[0];
            n2292EmpImpFormatoDecimales = BC000711_n2292EmpImpFormatoDecimales[0];
            A2293EmpImpSinalDescRec = BC000711_A2293EmpImpSinalDescRec[0];
            n2293EmpImpSinalDescRec = BC000711_n2293EmpImpSinalDescRec[0];
            A2314EmpImpValCFEReferencia = BC000711_A2314EmpImpValCFEReferencia[0];
            n2314EmpImpValCFEReferencia = BC000711_n2314EmpImpValCFEReferencia[0];
            // Five attributes get copies of their just-loaded values in O* fields. Later
            // assignments to the A* fields leave these copies unchanged.
            O2EmpNomComercial = A2EmpNomComercial;
            O156EmpRuc = A156EmpRuc;
            O157EmpCodDGISucursal = A157EmpCodDGISucursal;
            // The null flags of A157EmpCodDGISucursal and A160EmpEmailResponsavel are set to false
            // after the snapshot. This overrides the flags just read from the row, so both
            // attributes count as non-null from here on.
            n157EmpCodDGISucursal = false;
            O160EmpEmailResponsavel = A160EmpEmailResponsavel;
            n160EmpEmailResponsavel = false;
            O387EmpFormaEnvio = A387EmpFormaEnvio;
            // Z1EmpCodigo records the key of the row that was actually loaded.
            Z1EmpCodigo = A1EmpCodigo;
            // The mode is saved in sMode7 and set to "DSP" only while standaloneModal and Load077
            // run. It is restored further down whether or not Load077 reports an error.
            sMode7 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load077( ) ;
            if ( AnyError == 1 )
            {
               RcdFound7 = 0;
               InitializeNonKey077( ) ;
            }
            Gx_mode = sMode7;
         }
         else
         {
            // On the miss path the non-key fields are reset first. standaloneModal still runs in
            // "DSP" mode, but Load077 is skipped because there is no row to load.
            RcdFound7 = 0;
            InitializeNonKey077( ) ;
            sMode7 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode7;
         }
         // Cursor 9 is closed on both the hit and the miss path, so the next getByPrimaryKey can
         // execute it again.
         pr_default.close(9);
      }

      /// <summary>
      /// Uses two queries: a light existence probe through cursor 16, then a full fetch through
      /// cursor 9. The mode is chosen from the probe before getByPrimaryKey runs, and
      /// getByPrimaryKey restores it when it finishes. For example, a key with a stored row gives
      /// RcdFound7 1 and "UPD", then loads all fields. A key without one gives "INS", RcdFound7 0
      /// and reset non-key fields.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey077( ) ;
         if ( RcdFound7 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// The insert check consists only of CONFIRM_070, so any change to that method changes what
      /// insert validation does.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_070( ) ;
      }

      /// <summary>
      /// Update validation runs the same path as insert, through insert_Check into CONFIRM_070.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Delete validation also runs through insert_Check, so it applies the same CONFIRM_070
      /// checks as insert and update.
      /// </summary>
      protected void delete_Check( )
      {
         insert_Check();
      }
      #endregion
   }
}
